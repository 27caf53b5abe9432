/*
 * Wraps a native list of Vector3 values behind the .NET list and enumerable interfaces. Each
 * public member forwards to a native call through the handle in swigCPtr, and many then rethrow
 * any exception the native side left pending. The wrapper deletes the native list on Dispose or
 * finalization only when it owns it. The parameterless, copy and capacity constructors, those
 * chained to them, and the GetRange and Repeat results all own their lists. The indexer hands out
 * non-owning element wrappers, while CopyTo and ToArray hand out owned copies, and the nested
 * enumerator walks by index until it sees the count change.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class Vec3List : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<Vector3> {
        /// <summary>
        /// Handle to the native list; the HandleRef also keeps this wrapper reachable while a
        /// native call that takes it runs, and Dispose replaces it with a zero handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native list; Dispose clears it before deleting,
        /// so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Wraps an existing pointer as is; pass cMemoryOwn true only when this wrapper should
        /// delete it, as GetRange and Repeat do for the lists they get back.
        /// </summary>
        public Vec3List(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// A null wrapper yields a zero handle instead of throwing, so null can be passed on to
        /// native calls.
        /// </summary>
        public static HandleRef getCPtr(Vec3List obj) {
            if (obj != null) { return obj.swigCPtr; } else { return new HandleRef(null, IntPtr.Zero); }
        }
        ~Vec3List() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Under a lock on this wrapper, deletes the native list only when owned, then zeroes the
        /// handle either way, so a second Dispose or a later finalizer finds a zero handle and does
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_Vec3List(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The chained parameterless constructor allocates an owned empty native list before the
        /// null check runs; each item is cast to Vector3 in the loop, so a non-Vector3 item throws
        /// InvalidCastException after earlier items were already added.
        /// </summary>
        public Vec3List(System.Collections.IEnumerable c) : this() {
          if (c == null)
            throw new ArgumentNullException("c");
          foreach (Vector3 element in c) {
            this.Add(element);
          }
        }

        public Vec3List(System.Collections.Generic.IEnumerable<Vector3> c) : this() {
          if (c == null)
            throw new ArgumentNullException("c");
          foreach (Vector3 element in c) {
            this.Add(element);
          }
        }

        public bool IsFixedSize {
          get {
            return false;
          }
        }

        public bool IsReadOnly {
          get {
            return false;
          }
        }

        /// <summary>
        /// No index check is made here; errors the native side reports are rethrown by getitem and
        /// setitem, and a get returns a non-owning wrapper.
        /// </summary>
        public Vector3 this[int index]  {
          get {
            return getitem(index);
          }
          set {
            setitem(index, value);
          }
        }

        /// <summary>
        /// Setting below Count throws, and because comparing int with uint widens both to long, any
        /// negative value throws too; with Count 5, setting 3 throws and setting 10 calls
        /// reserve(10).
        /// </summary>
        public int Capacity {
          get {
            return (int)capacity();
          }
          set {
            if (value < size())
              throw new ArgumentOutOfRangeException("Capacity");
            reserve((uint)value);
          }
        }

        public int Count {
          get {
            return (int)size();
          }
        }

        public bool IsSynchronized {
          get {
            return false;
          }
        }

        public void CopyTo(Vector3[] array)
        {
          CopyTo(0, array, 0, this.Count);
        }

        public void CopyTo(Vector3[] array, int arrayIndex)
        {
          CopyTo(0, array, arrayIndex, this.Count);
        }

        /// <summary>
        /// All arguments are checked before anything is copied, so a bad range leaves array
        /// untouched; with Count 4, index 1 and count 3 pass because 1+3 is not above 4, while
        /// count 4 throws, and arrayIndex+count must not exceed array.Length.
        /// </summary>
        public void CopyTo(int index, Vector3[] array, int arrayIndex, int count)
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
          if (index+count > this.Count || arrayIndex+count > array.Length)
            throw new ArgumentException("Number of elements to copy is too large.");
          // Elements come from getitemcopy, so the array holds owned copies rather than wrappers
          // over the list's elements.
          for (int i = 0; i<count; i++)
            array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        /// <summary>
        /// The length is fixed from Count before copying; an empty list gives an empty array.
        /// </summary>
        public Vector3[] ToArray() {
          Vector3[] array = new Vector3[this.Count];
          this.CopyTo(array);
          return array;
        }

        System.Collections.Generic.IEnumerator<Vector3> System.Collections.Generic.IEnumerable<Vector3>.GetEnumerator() {
          return new Vec3ListEnumerator(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
          return new Vec3ListEnumerator(this);
        }

        /// <summary>
        /// foreach on a Vec3List variable binds to this public method and gets the concrete
        /// enumerator type, while the two explicit implementations serve interface callers.
        /// </summary>
        public Vec3ListEnumerator GetEnumerator() {
          return new Vec3ListEnumerator(this);
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class Vec3ListEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Vector3>, IDisposable {
          private Vec3List collectionRef;
          /// <summary>
          /// -1 before the first MoveNext and after Reset or Dispose.
          /// </summary>
          private int currentIndex;
          /// <summary>
          /// Element read by the last successful MoveNext; null after a failed MoveNext, Reset or
          /// Dispose, which Current reports as an error.
          /// </summary>
          private object currentObject;
          /// <summary>
          /// Count captured at construction; MoveNext compares the live count against it to detect
          /// size changes.
          /// </summary>
          private int currentSize;

          public Vec3ListEnumerator(Vec3List collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
          }

          // Type-safe iterator Current
          public Vector3 Current {
            get {
              if (currentIndex == -1)
                throw new InvalidOperationException("Enumeration not started.");
              if (currentIndex > currentSize - 1)
                throw new InvalidOperationException("Enumeration finished.");
              if (currentObject == null)
                throw new InvalidOperationException("Collection modified.");
              return (Vector3)currentObject;
            }
          }

          // Type-unsafe IEnumerator.Current
          object System.Collections.IEnumerator.Current {
            get {
              return Current;
            }
          }

          /// <summary>
          /// Advances only while the next index is in range and the count still equals the
          /// snapshot; for 3 elements the calls for indices 0, 1 and 2 return true and the fourth
          /// returns false because 3 &lt; 3 fails, and an Add mid-walk also yields false instead of
          /// throwing.
          /// </summary>
          public bool MoveNext() {
            int size = collectionRef.Count;
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
              currentIndex++;
              // Read through the indexer, so the stored element is a non-owning wrapper.
              currentObject = collectionRef[currentIndex];
            } else {
              currentObject = null;
            }
            return moveOkay;
          }

          /// <summary>
          /// Position is cleared before the size check, so the enumerator is reset even when this
          /// throws; the snapshot is not refreshed, so a resized list keeps failing here and in
          /// MoveNext.
          /// </summary>
          public void Reset() {
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
              throw new InvalidOperationException("Collection modified.");
            }
          }

          public void Dispose() {
            currentIndex = -1;
            currentObject = null;
          }
        }
        public void Clear() {
        AnyCADPINVOKE.Vec3List_Clear(swigCPtr);
        }

        public void Add(Vector3 x) {
        AnyCADPINVOKE.Vec3List_Add(swigCPtr, Vector3.getCPtr(x));
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        private uint size() {
            uint ret = AnyCADPINVOKE.Vec3List_size(swigCPtr);
            return ret;
        }

        private uint capacity() {
            uint ret = AnyCADPINVOKE.Vec3List_capacity(swigCPtr);
            return ret;
        }

        private void reserve(uint n) {
        AnyCADPINVOKE.Vec3List_reserve(swigCPtr, n);
        }

        public Vec3List() : this(AnyCADPINVOKE.new_Vec3List__SWIG_0(), true) {
        }

        public Vec3List(Vec3List other) : this(AnyCADPINVOKE.new_Vec3List__SWIG_1(Vec3List.getCPtr(other)), true) {
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public Vec3List(int capacity) : this(AnyCADPINVOKE.new_Vec3List__SWIG_2(capacity), true) {
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Ownership true: each returned Vector3 deletes its native object when disposed or
        /// finalized.
        /// </summary>
        private Vector3 getitemcopy(int index) {
        Vector3 ret = new Vector3(AnyCADPINVOKE.Vec3List_getitemcopy(swigCPtr, index), true);
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        /// <summary>
        /// Ownership false: disposing the returned Vector3 never deletes the native object it
        /// points to.
        /// </summary>
        private Vector3 getitem(int index) {
        Vector3 ret = new Vector3(AnyCADPINVOKE.Vec3List_getitem(swigCPtr, index), false);
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        private void setitem(int index, Vector3 val) {
        AnyCADPINVOKE.Vec3List_setitem(swigCPtr, index, Vector3.getCPtr(val));
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Appends all of values in one native call instead of one call per element.
        /// </summary>
        public void AddRange(Vec3List values) {
        AnyCADPINVOKE.Vec3List_AddRange(swigCPtr, Vec3List.getCPtr(values));
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A zero native pointer becomes null; otherwise the returned wrapper owns the new list and
        /// the caller should dispose it.
        /// </summary>
        public Vec3List GetRange(int index, int count) {
        IntPtr cPtr = AnyCADPINVOKE.Vec3List_GetRange(swigCPtr, index, count);
        Vec3List ret = (cPtr == IntPtr.Zero) ? null : new Vec3List(cPtr, true);
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        public void Insert(int index, Vector3 x) {
        AnyCADPINVOKE.Vec3List_Insert(swigCPtr, index, Vector3.getCPtr(x));
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, Vec3List values) {
        AnyCADPINVOKE.Vec3List_InsertRange(swigCPtr, index, Vec3List.getCPtr(values));
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index) {
        AnyCADPINVOKE.Vec3List_RemoveAt(swigCPtr, index);
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count) {
        AnyCADPINVOKE.Vec3List_RemoveRange(swigCPtr, index, count);
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Same result handling as GetRange: null for a zero pointer, otherwise an owned list.
        /// </summary>
        public static Vec3List Repeat(Vector3 value, int count) {
        IntPtr cPtr = AnyCADPINVOKE.Vec3List_Repeat(Vector3.getCPtr(value), count);
        Vec3List ret = (cPtr == IntPtr.Zero) ? null : new Vec3List(cPtr, true);
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        }

        public void Reverse() {
        AnyCADPINVOKE.Vec3List_Reverse__SWIG_0(swigCPtr);
        }

        public void Reverse(int index, int count) {
        AnyCADPINVOKE.Vec3List_Reverse__SWIG_1(swigCPtr, index, count);
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRange(int index, Vec3List values) {
        AnyCADPINVOKE.Vec3List_SetRange(swigCPtr, index, Vec3List.getCPtr(values));
        if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
