/*
 * Wraps a native list of BufferGeometry objects behind .NET list and enumeration interfaces, and
 * sends every read and write through the native interop class on the held handle. Constructors
 * either adopt a native pointer or create a new native list, and a flag records whether this
 * wrapper must delete that list. Most mutating and indexing calls check for a native exception
 * recorded during the call and rethrow it in managed code. The nested enumerator reads items
 * through the indexer and stops when the element count changes during enumeration.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class BufferGeometryList : IDisposable, IEnumerable, IEnumerable<BufferGeometry> {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable for the duration of an
  /// interop call that uses it; reset to zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native list; cleared before deletion so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public BufferGeometryList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle, which is how null is passed to the native side.
  /// </summary>
  public static HandleRef getCPtr(BufferGeometryList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BufferGeometryList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking makes concurrent Dispose and finalizer calls serialize; once the handle is zeroed,
  /// later calls do nothing. A wrapper that does not own the pointer only forgets it and never
  /// deletes the native list.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete call keeps a repeated Dispose from deleting the
          // same native list twice.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_BufferGeometryList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Chains to the parameterless constructor, so a new empty native list exists before the
    /// elements are appended one by one with Add.
    /// </summary>
    public BufferGeometryList(IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      // The foreach cast throws InvalidCastException on the first element that is not a
      // BufferGeometry, leaving the earlier ones already added.
      foreach (BufferGeometry element in c) {
        this.Add(element);
      }
    }

    public BufferGeometryList(IEnumerable<BufferGeometry> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (BufferGeometry element in c) {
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

    public BufferGeometry this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Capacity cannot drop below the element count: with Count 5, setting 3 throws, while
        // setting 10 reserves room for 10.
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

    public void CopyTo(BufferGeometry[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(BufferGeometry[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validates all arguments before copying anything, so a failed check leaves the target array
    /// unchanged.
    /// </summary>
    public void CopyTo(int index, BufferGeometry[] array, int arrayIndex, int count)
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
      // Example: Count 4, index 2, count 3 gives 2+3 = 5 > 4, so this throws instead of reading
      // past the end.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Each slot receives an owning copy from getitemcopy, so the array elements remain separate
      // from later changes to the list.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// Sized from Count at call time; an empty list yields a zero-length array.
    /// </summary>
    public BufferGeometry[] ToArray() {
      BufferGeometry[] array = new BufferGeometry[this.Count];
      this.CopyTo(array);
      return array;
    }

    IEnumerator<BufferGeometry> IEnumerable<BufferGeometry>.GetEnumerator() {
      return new BufferGeometryListEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new BufferGeometryListEnumerator(this);
    }

    /// <summary>
    /// The public typed overload lets foreach use this enumerator directly without going through
    /// the interface methods.
    /// </summary>
    public BufferGeometryListEnumerator GetEnumerator() {
      return new BufferGeometryListEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class BufferGeometryListEnumerator : IEnumerator, IEnumerator<BufferGeometry>, System.IDisposable
    {
      private BufferGeometryList collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count captured at construction; MoveNext and Reset compare against it to notice insertions
      /// or removals.
      /// </summary>
      private int currentSize;

      public BufferGeometryListEnumerator(BufferGeometryList collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public BufferGeometry Current {
        // Valid only after a successful MoveNext and before it returns false, since MoveNext nulls
        // the stored object once it stops.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (BufferGeometry)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Example: with 3 elements, calls move the index to 0, 1, 2 and the fourth call returns
      /// false. If Count no longer matches the captured size, it returns false straight away and
      /// clears the current object.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so the item is a non-owning wrapper over the element still
          // held by the native list.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Rewinds first, then throws if the count changed, so the enumerator is already reset when
      /// the exception is raised.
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
    AnyCADPINVOKE.BufferGeometryList_Clear(swigCPtr);
  }

  /// <summary>
  /// A null argument is passed as a zero pointer; any native error during the append is rethrown
  /// here.
  /// </summary>
  public void Add(BufferGeometry x) {
    AnyCADPINVOKE.BufferGeometryList_Add(swigCPtr, BufferGeometry.getCPtr(x));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = AnyCADPINVOKE.BufferGeometryList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = AnyCADPINVOKE.BufferGeometryList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    AnyCADPINVOKE.BufferGeometryList_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native list that this wrapper owns and deletes on disposal.
  /// </summary>
  public BufferGeometryList() : this(AnyCADPINVOKE.new_BufferGeometryList__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the other list natively; a native failure surfaces as the pending exception after the
  /// base constructor has run.
  /// </summary>
  public BufferGeometryList(BufferGeometryList other) : this(AnyCADPINVOKE.new_BufferGeometryList__SWIG_1(BufferGeometryList.getCPtr(other)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public BufferGeometryList(int capacity) : this(AnyCADPINVOKE.new_BufferGeometryList__SWIG_2(capacity), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper, so disposing or finalizing it deletes the native copy; a zero
  /// pointer becomes null.
  /// </summary>
  private BufferGeometry getitemcopy(int index) {
    IntPtr cPtr = AnyCADPINVOKE.BufferGeometryList_getitemcopy(swigCPtr, index);
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper with ownership false, so disposing it never deletes the element inside the
  /// list.
  /// </summary>
  private BufferGeometry getitem(int index) {
    IntPtr cPtr = AnyCADPINVOKE.BufferGeometryList_getitem(swigCPtr, index);
    BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, BufferGeometry val) {
    AnyCADPINVOKE.BufferGeometryList_setitem(swigCPtr, index, BufferGeometry.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(BufferGeometryList values) {
    AnyCADPINVOKE.BufferGeometryList_AddRange(swigCPtr, BufferGeometryList.getCPtr(values));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new list is owned by the returned wrapper; a zero pointer from the native side becomes
  /// null.
  /// </summary>
  public BufferGeometryList GetRange(int index, int count) {
    IntPtr cPtr = AnyCADPINVOKE.BufferGeometryList_GetRange(swigCPtr, index, count);
    BufferGeometryList ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometryList(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, BufferGeometry x) {
    AnyCADPINVOKE.BufferGeometryList_Insert(swigCPtr, index, BufferGeometry.getCPtr(x));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, BufferGeometryList values) {
    AnyCADPINVOKE.BufferGeometryList_InsertRange(swigCPtr, index, BufferGeometryList.getCPtr(values));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    AnyCADPINVOKE.BufferGeometryList_RemoveAt(swigCPtr, index);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    AnyCADPINVOKE.BufferGeometryList_RemoveRange(swigCPtr, index, count);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory: builds a native list of count entries from value, owned by the returned
  /// wrapper.
  /// </summary>
  public static BufferGeometryList Repeat(BufferGeometry value, int count) {
    IntPtr cPtr = AnyCADPINVOKE.BufferGeometryList_Repeat(BufferGeometry.getCPtr(value), count);
    BufferGeometryList ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometryList(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this call does not check for a pending native exception
  /// afterwards.
  /// </summary>
  public void Reverse() {
    AnyCADPINVOKE.BufferGeometryList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    AnyCADPINVOKE.BufferGeometryList_Reverse__SWIG_1(swigCPtr, index, count);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, BufferGeometryList values) {
    AnyCADPINVOKE.BufferGeometryList_SetRange(swigCPtr, index, BufferGeometryList.getCPtr(values));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
