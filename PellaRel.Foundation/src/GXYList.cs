/*
 * Wraps a list of GXY values that lives in native memory and is reached only through a handle,
 * exposing it with the usual .NET list members and enumeration. Each public member passes the
 * handle to a native entry point, and most of them then rethrow any exception the native side left
 * pending. Every member shares the handle and the ownership flag. Dispose, or the finalizer, frees
 * the native list only when this wrapper owns it, and afterwards the handle is zero. Elements come
 * back either as non-owning wrappers (indexer, enumeration) or as owning copies (CopyTo, ToArray).
 */
namespace PellaRel.Foundation {
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;

  public class GXYList : IDisposable, IEnumerable
    , System.Collections.Generic.IEnumerable<GXY>
  {
    /// <summary>
    /// Native list pointer paired with this object, so the wrapper stays reachable while a native
    /// call is using it; zero once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native list; Dispose clears it before deleting so the
    /// delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer; pass cMemoryOwn false when something else will free it,
    /// otherwise the list is deleted on Dispose or finalization.
    /// </summary>
    public GXYList(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for a null list, so native calls receive a null pointer instead of a
    /// managed NullReferenceException being raised here.
    /// </summary>
    public static HandleRef getCPtr(GXYList obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~GXYList() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Runs under a lock on this object, so Dispose and the finalizer cannot both reach the delete;
    /// a second call finds a zero handle and does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            AnyCADPINVOKE.delete_GXYList(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Starts from a new empty native list and appends each element through Add; each item is cast
    /// to GXY, so any other item type throws InvalidCastException.
    /// </summary>
    public GXYList(System.Collections.IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (GXY element in c) {
        this.Add(element);
      }
    }

    public GXYList(System.Collections.Generic.IEnumerable<GXY> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (GXY element in c) {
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


    public GXY this[int index] {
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
      // Cannot shrink below the current element count: with Count 5, setting 3 throws while
      // setting 10 reserves room for 10.
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        this.reserve((uint)value);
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

    public void CopyTo(GXY[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(GXY[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Copies count elements starting at list position index into array starting at arrayIndex.
    /// </summary>
    public void CopyTo(int index, GXY[] array, int arrayIndex, int count)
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
      // Bounds are checked as sums: with Count 4, index 1 and count 3 end at position 4 and pass,
      // while count 4 would need position 5 and throws.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Uses getitemcopy, so each array slot holds an owning copy that does not depend on the
      // list's storage.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    public GXY[] ToArray() {
      GXY[] array = new GXY[this.Count];
      this.CopyTo(array);
      return array;
    }

    System.Collections.Generic.IEnumerator<GXY> System.Collections.Generic.IEnumerable<GXY>.GetEnumerator() {
      return new GXYListEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new GXYListEnumerator(this);
    }

    /// <summary>
    /// foreach over a GXYList binds to this public method and gets the concrete enumerator type.
    /// </summary>
    public GXYListEnumerator GetEnumerator() {
      return new GXYListEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class GXYListEnumerator : IEnumerator
      , System.Collections.Generic.IEnumerator<GXY>
    {
      private GXYList collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count taken when the enumerator was created; MoveNext refuses to advance once the live
      /// Count differs from it.
      /// </summary>
      private int currentSize;

      public GXYListEnumerator(GXYList collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public GXY Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (GXY)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Advances only while a next index exists and the size is unchanged; with a snapshot of 3,
        // adding one element makes the next call return false.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          // Clearing the cached element makes Current throw after any failed move.
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // State is reset before the size check, so the enumerator is already back at the start
        // when the exception is thrown.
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
      AnyCADPINVOKE.GXYList_Clear(swigCPtr);
    }

    public void Add(GXY x) {
      AnyCADPINVOKE.GXYList_Add(swigCPtr, GXY.getCPtr(x));
      // Native errors are recorded as pending instead of being thrown across the boundary; this
      // check rethrows them as managed exceptions after the call returns.
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      return AnyCADPINVOKE.GXYList_size(swigCPtr);
    }

    private uint capacity() {
      return AnyCADPINVOKE.GXYList_capacity(swigCPtr);
    }

    private void reserve(uint n) {
      AnyCADPINVOKE.GXYList_reserve(swigCPtr, n);
    }

    public GXYList() : this(AnyCADPINVOKE.new_GXYList__SWIG_0(), true) {
    }

    public GXYList(GXYList other) : this(AnyCADPINVOKE.new_GXYList__SWIG_1(GXYList.getCPtr(other)), true) {
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public GXYList(int capacity) : this(AnyCADPINVOKE.new_GXYList__SWIG_2(capacity), true) {
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the returned pointer with ownership, so disposing the result frees that native copy.
    /// </summary>
    private GXY getitemcopy(int index) {
      GXY ret = new GXY(AnyCADPINVOKE.GXYList_getitemcopy(swigCPtr, index), true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the returned pointer without ownership, so disposing the result frees nothing; the
    /// indexer and the enumerator use this.
    /// </summary>
    private GXY getitem(int index) {
      GXY ret = new GXY(AnyCADPINVOKE.GXYList_getitem(swigCPtr, index), false);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, GXY val) {
      AnyCADPINVOKE.GXYList_setitem(swigCPtr, index, GXY.getCPtr(val));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(GXYList values) {
      AnyCADPINVOKE.GXYList_AddRange(swigCPtr, GXYList.getCPtr(values));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public GXYList GetRange(int index, int count) {
      IntPtr cPtr = AnyCADPINVOKE.GXYList_GetRange(swigCPtr, index, count);
      // A zero pointer from the native side yields null; otherwise the returned wrapper owns the
      // new list.
      GXYList ret = (cPtr == IntPtr.Zero) ? null : new GXYList(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, GXY x) {
      AnyCADPINVOKE.GXYList_Insert(swigCPtr, index, GXY.getCPtr(x));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, GXYList values) {
      AnyCADPINVOKE.GXYList_InsertRange(swigCPtr, index, GXYList.getCPtr(values));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      AnyCADPINVOKE.GXYList_RemoveAt(swigCPtr, index);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      AnyCADPINVOKE.GXYList_RemoveRange(swigCPtr, index, count);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public static GXYList Repeat(GXY value, int count) {
      IntPtr cPtr = AnyCADPINVOKE.GXYList_Repeat(GXY.getCPtr(value), count);
      GXYList ret = (cPtr == IntPtr.Zero) ? null : new GXYList(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      AnyCADPINVOKE.GXYList_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      AnyCADPINVOKE.GXYList_Reverse__SWIG_1(swigCPtr, index, count);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, GXYList values) {
      AnyCADPINVOKE.GXYList_SetRange(swigCPtr, index, GXYList.getCPtr(values));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
