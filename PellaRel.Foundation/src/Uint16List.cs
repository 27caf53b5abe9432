/*
 * Presents a native list of 16-bit unsigned values as a .NET IList<ushort>, forwarding storage,
 * lookup and edits to AnyCADPINVOKE calls on one native handle. Indexing, copying and enumeration
 * read elements one native call at a time, and most edits rethrow any exception the native side
 * left pending. The nested enumerator records Count when it is created and stops as soon as the
 * size changes. As in the other wrappers, ownership of the native list decides whether Dispose or
 * the finalizer deletes it.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Uint16List : System.IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<ushort>, System.Collections.Generic.ICollection<ushort>, System.Collections.Generic.IEnumerable<ushort> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list. It is cleared before the delete so the
  /// list is never freed twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes over an existing native list; with cMemoryOwn false the list is only borrowed.
  /// </summary>
  public Uint16List(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list maps to a zero handle for native calls.
  /// </summary>
  public static HandleRef getCPtr(Uint16List obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Uint16List() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Under the lock, an owned list is deleted once and the handle is zeroed, so repeated Dispose
    // calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Uint16List(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty native list via this() and appends each element with one native Add per
  /// item. The typed foreach unboxes each element, so any element that is not a boxed ushort throws
  /// InvalidCastException.
  /// </summary>
  public Uint16List(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ushort element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Same as the non-generic overload, but without the unboxing step.
  /// </summary>
  public Uint16List(System.Collections.Generic.IEnumerable<ushort> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ushort element in c) {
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
  /// Index bounds are checked natively, and an out-of-range index surfaces as the exception the
  /// native call leaves pending.
  /// </summary>
  public ushort this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Reports the native capacity cast to int.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Rejects any value below Count. For example, with 5 items setting 3 throws, while setting 8
      // reserves room for 8. A negative value is also below any size, so it throws too.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// Every read makes a native call, and the unsigned size is cast to int.
  /// </summary>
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

  public void CopyTo(ushort[] array)
  {
    // Copies the whole list into array starting at array index 0.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ushort[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, ushort[] array, int arrayIndex, int count)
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
    // Bounds example: with Count 5, index 3 and count 3 give 6 > 5 and throw; index 2 and count 3
    // copy items 2, 3 and 4.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements are read one by one through getitemcopy, one native call each.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public ushort[] ToArray() {
    // An empty list yields a zero-length array.
    ushort[] array = new ushort[this.Count];
    this.CopyTo(array);
    return array;
  }

  /// <summary>
  /// Both interface enumerators return the same nested type that the public GetEnumerator returns,
  /// so foreach binds to the concrete enumerator.
  /// </summary>
  System.Collections.Generic.IEnumerator<ushort> System.Collections.Generic.IEnumerable<ushort>.GetEnumerator() {
    return new Uint16ListEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new Uint16ListEnumerator(this);
  }

  public Uint16ListEnumerator GetEnumerator() {
    return new Uint16ListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Uint16ListEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ushort> {
    private Uint16List collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the boxed value read by the last successful MoveNext; null means there is no valid
    /// current element.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded at creation; MoveNext compares against it to detect size changes.
    /// </summary>
    private int currentSize;

    public Uint16ListEnumerator(Uint16List collection) {
      collectionRef = collection;
      // Index -1 means enumeration has not started.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ushort Current {
      get {
        // Checks run in order: not started, past the end, then no current value. Example: after
        // MoveNext reads item 0 of a 3-item list, an Add makes the next MoveNext return false and
        // clear currentObject, so Current then throws "Collection modified".
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (ushort)currentObject;
      }
    }

  // Type-unsafe IEnumerator.Current
  object System.Collections.IEnumerator.Current {
    get {
      return Current;
    }
  }

  public bool MoveNext() {
    int size = collectionRef.Count;
    // Advances only if another item exists and Count still equals the recorded size. For example,
    // a 3-item list that grows to 4 stops, even though index 1 is below 4.
    bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
    if (moveOkay) {
      currentIndex++;
      // Reads through the indexer, one native call per step.
      currentObject = collectionRef[currentIndex];
    } else {
      currentObject = null;
    }
    return moveOkay;
  }

  public void Reset() {
    currentIndex = -1;
    currentObject = null;
    // Index and value are reset before the size check, so the enumerator is rewound even when this
    // throws.
    if (collectionRef.Count != currentSize) {
      throw new System.InvalidOperationException("Collection modified.");
    }
  }

  /// <summary>
  /// Only rewinds the enumerator; it holds no native resource.
  /// </summary>
  public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Clear, Add, the parameterless Reverse and the search methods below make no pending-exception
  /// check.
  /// </summary>
  public void Clear() {
    AnyCADPINVOKE.Uint16List_Clear(swigCPtr);
  }

  public void Add(ushort x) {
    AnyCADPINVOKE.Uint16List_Add(swigCPtr, x);
  }

  /// <summary>
  /// size, capacity and reserve are private; callers reach them through Count and Capacity.
  /// </summary>
  private uint size() {
    uint ret = AnyCADPINVOKE.Uint16List_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = AnyCADPINVOKE.Uint16List_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    AnyCADPINVOKE.Uint16List_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty owning native list; the IEnumerable constructors chain to it.
  /// </summary>
  public Uint16List() : this(AnyCADPINVOKE.new_Uint16List__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies through the native copy constructor; a null other is passed as a zero pointer.
  /// </summary>
  public Uint16List(Uint16List other) : this(AnyCADPINVOKE.new_Uint16List__SWIG_1(Uint16List.getCPtr(other)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity is passed to the native side as a signed int.
  /// </summary>
  public Uint16List(int capacity) : this(AnyCADPINVOKE.new_Uint16List__SWIG_2(capacity), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending)
      throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getitemcopy serves CopyTo and getitem serves the indexer; both turn native index errors into
  /// managed exceptions through the pending check.
  /// </summary>
  private ushort getitemcopy(int index) {
    ushort ret = AnyCADPINVOKE.Uint16List_getitemcopy(swigCPtr, index);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ushort getitem(int index) {
    ushort ret = AnyCADPINVOKE.Uint16List_getitem(swigCPtr, index);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ushort val) {
    AnyCADPINVOKE.Uint16List_setitem(swigCPtr, index, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is read through its native pointer, so no managed enumeration takes place.
  /// </summary>
  public void AddRange(Uint16List values) {
    AnyCADPINVOKE.Uint16List_AddRange(swigCPtr, Uint16List.getCPtr(values));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning list, or null when the native call yields a zero pointer.
  /// </summary>
  public Uint16List GetRange(int index, int count) {
    IntPtr cPtr = AnyCADPINVOKE.Uint16List_GetRange(swigCPtr, index, count);
    Uint16List ret = (cPtr == IntPtr.Zero) ? null : new Uint16List(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ushort x) {
    AnyCADPINVOKE.Uint16List_Insert(swigCPtr, index, x);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, Uint16List values) {
    AnyCADPINVOKE.Uint16List_InsertRange(swigCPtr, index, Uint16List.getCPtr(values));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    AnyCADPINVOKE.Uint16List_RemoveAt(swigCPtr, index);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();

  }

  public void RemoveRange(int index, int count) {
    AnyCADPINVOKE.Uint16List_RemoveRange(swigCPtr, index, count);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory that asks the native side for a list of count copies of value; a zero pointer
  /// gives null.
  /// </summary>
  public static Uint16List Repeat(ushort value, int count) {
    IntPtr cPtr = AnyCADPINVOKE.Uint16List_Repeat(value, count);
    Uint16List ret = (cPtr == IntPtr.Zero) ? null : new Uint16List(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    AnyCADPINVOKE.Uint16List_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    AnyCADPINVOKE.Uint16List_Reverse__SWIG_1(swigCPtr, index, count);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes index and the native pointer of values; any range error comes back through the pending
  /// check.
  /// </summary>
  public void SetRange(int index, Uint16List values) {
    AnyCADPINVOKE.Uint16List_SetRange(swigCPtr, index, Uint16List.getCPtr(values));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ushort value) {
    bool ret = AnyCADPINVOKE.Uint16List_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(ushort value) {
    int ret = AnyCADPINVOKE.Uint16List_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(ushort value) {
    int ret = AnyCADPINVOKE.Uint16List_LastIndexOf(swigCPtr, value);
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged, with no pending-exception check.
  /// </summary>
  public bool Remove(ushort value) {
    bool ret = AnyCADPINVOKE.Uint16List_Remove(swigCPtr, value);
    return ret;
  }

}

}
