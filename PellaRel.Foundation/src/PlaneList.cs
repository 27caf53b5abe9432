/*
 * Wraps a native list of Plane values held behind a pointer and exposes it through the usual .NET
 * list members (indexer, Count, Capacity, CopyTo, range edits, enumeration). Every operation
 * forwards the wrapper's handle to the native P/Invoke layer, and most then check for a pending
 * native exception and rethrow it as a managed exception. Ownership is tracked by a flag: only an
 * owning wrapper deletes the native list, once, on Dispose or finalization. Elements read through
 * the indexer are non-owning views, while CopyTo and ToArray hand out owning copies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation
{
    public class PlaneList : IDisposable, IEnumerable, IEnumerable<Plane>
    {
        /// <summary>
        /// Native list pointer, wrapped in a HandleRef so this wrapper stays reachable while a
        /// native call is using the pointer; reset to a zero handle after disposal.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native list; cleared during Dispose so the delete
        /// runs at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// cMemoryOwn decides whether this wrapper frees cPtr; wrappers built from pointers the
        /// native side returns as new objects (GetRange, Repeat) pass true.
        /// </summary>
        public PlaneList(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
        /// a NullReferenceException occurring here.
        /// </summary>
        public static HandleRef getCPtr(PlaneList obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~PlaneList()
        {
            // Passes false because other managed objects may already be finalized; only the native
            // list is released.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock serialises disposal with itself. Clearing the ownership flag before deleting
        /// and zeroing the handle afterwards makes a second call, or the finalizer after an
        /// explicit Dispose, do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_PlaneList(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor to get an empty owned native list, then appends
        /// one element at a time. foreach casts each item to Plane, so a non-Plane element throws
        /// InvalidCastException partway through filling the list.
        /// </summary>
        public PlaneList(IEnumerable c) : this()
        {
            if (c == null)
                throw new ArgumentNullException("c");
            foreach (Plane element in c)
            {
                Add(element);
            }
        }

        public PlaneList(IEnumerable<Plane> c) : this()
        {
            if (c == null)
                throw new ArgumentNullException("c");
            foreach (Plane element in c)
            {
                Add(element);
            }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// get returns a wrapper created with ownership false, so disposing it never deletes the
        /// element inside the native list; set writes through setitem. Out-of-range indexes surface
        /// as the rethrown native exception.
        /// </summary>
        public Plane this[int index]
        {
            get { return getitem(index); }
            set { setitem(index, value); }
        }

        public int Capacity
        {
            get { return (int)capacity(); }
            // The int value is compared with the uint size after both widen to long, so any
            // negative value is rejected: with Count 5, setting -1 or 3 throws, while 5 or more
            // reserves space.
            set
            {
                if (value < size())
                    throw new ArgumentOutOfRangeException("Capacity");
                reserve((uint)value);
            }
        }

        public int Count
        {
            // The native size is unsigned; the cast assumes it fits in an int.
            get { return (int)size(); }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public void CopyTo(Plane[] array)
        {
            CopyTo(0, array, 0, Count);
        }

        public void CopyTo(Plane[] array, int arrayIndex)
        {
            CopyTo(0, array, arrayIndex, Count);
        }

        /// <summary>
        /// Validates arguments in .NET List style before touching native memory. Example: Count 4,
        /// index 2, count 3 gives 2 + 3 = 5 &gt; 4, so it throws instead of reading past the end.
        /// Elements are fetched with getitemcopy, so each array slot holds an owning wrapper.
        /// </summary>
        public void CopyTo(int index, Plane[] array, int arrayIndex, int count)
        {
            if (array == null)
                throw new ArgumentNullException("array");
            if (index < 0)
                throw new ArgumentOutOfRangeException("index", "Value is less than zero");
            if (arrayIndex < 0)
                throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
            if (count < 0)
                throw new ArgumentOutOfRangeException("count", "Value is less than zero");
            if (array.Rank > 1)
                throw new ArgumentException("Multi dimensional array.", "array");
            if (index + count > Count || arrayIndex + count > array.Length)
                throw new ArgumentException("Number of elements to copy is too large.");
            for (int i = 0; i < count; i++)
                array.SetValue(getitemcopy(index + i), arrayIndex + i);
        }

        public Plane[] ToArray()
        {
            // An empty list yields a zero-length array; CopyTo then copies nothing.
            Plane[] array = new Plane[Count];
            CopyTo(array);
            return array;
        }

        IEnumerator<Plane> IEnumerable<Plane>.GetEnumerator()
        {
            return new PlaneListEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new PlaneListEnumerator(this);
        }

        /// <summary>
        /// foreach over a PlaneList binds to this public overload and gets the concrete enumerator
        /// type; the two interface versions return the same kind of object.
        /// </summary>
        public PlaneListEnumerator GetEnumerator()
        {
            return new PlaneListEnumerator(this);
        }

        /// <summary>
        /// Detects modification only by comparing the list size with the size captured at
        /// construction. Replacing an element through the indexer keeps the size, so it is not seen
        /// as a change.
        /// </summary>
        public sealed class PlaneListEnumerator : IEnumerator, IEnumerator<Plane>, IDisposable
        {
            private PlaneList collectionRef;
            private int currentIndex;
            private object currentObject;
            private int currentSize;

            public PlaneListEnumerator(PlaneList collection)
            {
                collectionRef = collection;
                currentIndex = -1;
                currentObject = null;
                // Snapshot used by MoveNext and Reset to detect added or removed elements.
                currentSize = collectionRef.Count;
            }

            public Plane Current
            {
                get
                {
                    // The three checks run in order: not yet moved, past the last element, then no
                    // cached element (MoveNext failed).
                    if (currentIndex == -1)
                        throw new InvalidOperationException("Enumeration not started.");
                    if (currentIndex > currentSize - 1)
                        throw new InvalidOperationException("Enumeration finished.");
                    if (currentObject == null)
                        throw new InvalidOperationException("Collection modified.");
                    return (Plane)currentObject;
                }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                int size = collectionRef.Count;
                // Advances only while another element exists and the size is unchanged. Example:
                // snapshot 3, one element added (size 4), so the next call returns false.
                bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
                if (moveOkay)
                {
                    currentIndex++;
                    // Read through the indexer, so the cached element is a non-owning view into
                    // the native list.
                    currentObject = collectionRef[currentIndex];
                }
                else
                {
                    currentObject = null;
                }
                return moveOkay;
            }

            /// <summary>
            /// State is cleared before the size check, so the enumerator is rewound even when the
            /// check throws.
            /// </summary>
            public void Reset()
            {
                currentIndex = -1;
                currentObject = null;
                if (collectionRef.Count != currentSize)
                    throw new InvalidOperationException("Collection modified.");
            }

            /// <summary>
            /// Only resets iteration state; the enumerator holds no native resource of its own.
            /// </summary>
            public void Dispose()
            {
                currentIndex = -1;
                currentObject = null;
            }
        }

        public void Clear()
        {
            AnyCADPINVOKE.PlaneList_Clear(swigCPtr);
        }

        public void Add(Plane x)
        {
            // The element's native pointer is passed as is; a null Plane becomes a zero pointer.
            // Native failures are stored as a pending exception and rethrown on the next line.
            AnyCADPINVOKE.PlaneList_Add(swigCPtr, Plane.getCPtr(x));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        private uint size()
        {
            return AnyCADPINVOKE.PlaneList_size(swigCPtr);
        }

        private uint capacity()
        {
            return AnyCADPINVOKE.PlaneList_capacity(swigCPtr);
        }

        private void reserve(uint n)
        {
            AnyCADPINVOKE.PlaneList_reserve(swigCPtr, n);
        }

        /// <summary>
        /// Creates a fresh empty native list that this wrapper owns; the IEnumerable constructors
        /// rely on it.
        /// </summary>
        public PlaneList() : this(AnyCADPINVOKE.new_PlaneList__SWIG_0(), true)
        {
        }

        /// <summary>
        /// A null other becomes a zero pointer; any native rejection is rethrown after the base
        /// constructor has already stored the returned pointer.
        /// </summary>
        public PlaneList(PlaneList other) : this(AnyCADPINVOKE.new_PlaneList__SWIG_1(getCPtr(other)), true)
        {
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes the int straight to native code; a negative capacity is reported only through the
        /// pending-exception check.
        /// </summary>
        public PlaneList(int capacity) : this(AnyCADPINVOKE.new_PlaneList__SWIG_2(capacity), true)
        {
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        private Plane getitemcopy(int index)
        {
            // The returned wrapper owns the native copy, so disposing it does not affect the
            // element stored in the list.
            Plane ret = new Plane(AnyCADPINVOKE.PlaneList_getitemcopy(swigCPtr, index), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private Plane getitem(int index)
        {
            // Non-owning wrapper around the element stored in the list; it never frees that
            // element.
            Plane ret = new Plane(AnyCADPINVOKE.PlaneList_getitem(swigCPtr, index), false);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        private void setitem(int index, Plane val)
        {
            AnyCADPINVOKE.PlaneList_setitem(swigCPtr, index, Plane.getCPtr(val));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddRange(PlaneList values)
        {
            AnyCADPINVOKE.PlaneList_AddRange(swigCPtr, getCPtr(values));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public PlaneList GetRange(int index, int count)
        {
            IntPtr cPtr = AnyCADPINVOKE.PlaneList_GetRange(swigCPtr, index, count);
            // A zero pointer from native code yields null instead of a wrapper; otherwise the new
            // list is owned by the returned wrapper.
            PlaneList ret = (cPtr == IntPtr.Zero) ? null : new PlaneList(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Insert(int index, Plane x)
        {
            AnyCADPINVOKE.PlaneList_Insert(swigCPtr, index, Plane.getCPtr(x));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, PlaneList values)
        {
            AnyCADPINVOKE.PlaneList_InsertRange(swigCPtr, index, getCPtr(values));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index)
        {
            AnyCADPINVOKE.PlaneList_RemoveAt(swigCPtr, index);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count)
        {
            AnyCADPINVOKE.PlaneList_RemoveRange(swigCPtr, index, count);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new owned native list holding value count times; a zero pointer becomes null.
        /// </summary>
        public static PlaneList Repeat(Plane value, int count)
        {
            IntPtr cPtr = AnyCADPINVOKE.PlaneList_Repeat(Plane.getCPtr(value), count);
            PlaneList ret = (cPtr == IntPtr.Zero) ? null : new PlaneList(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Reverse()
        {
            AnyCADPINVOKE.PlaneList_Reverse__SWIG_0(swigCPtr);
        }

        /// <summary>
        /// Native code checks index and count; invalid ranges come back as the rethrown pending
        /// exception.
        /// </summary>
        public void Reverse(int index, int count)
        {
            AnyCADPINVOKE.PlaneList_Reverse__SWIG_1(swigCPtr, index, count);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRange(int index, PlaneList values)
        {
            AnyCADPINVOKE.PlaneList_SetRange(swigCPtr, index, getCPtr(values));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
