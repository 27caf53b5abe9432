/*
 * Presents a native ordered list of ObjectId values as a managed collection with indexing, range
 * operations, copying and enumeration. Every operation forwards to a native call through swigCPtr.
 * Calls that can fail check the pending-exception slot right afterwards and rethrow what they
 * find. The nested enumerator reads through the indexer and records the count when it is created.
 * It stops as soon as the live count differs from that record. Indexer reads return wrappers
 * without ownership, while CopyTo and ToArray fetch owning copies.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

//
// This class implements a strongly typed (by run-time type checks)
// enumerable wrapper class for a native list of ObjectId.
//
[Serializable()]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
public class ObjectIdList : IDisposable, IEnumerable, IEnumerable<ObjectId> {

  // This class implements an enumerator for use with the
  // typesafe wrapper class for a native list of ObjectId.
  //
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
  public sealed class ObjectIdListEnumerator : IEnumerator, IEnumerator<ObjectId>, IDisposable
   {
    private ObjectIdList collectionRef;
    private int currentIndex;
    private Object currentObject;
    /// <summary>
    /// This is the count when the enumerator was created. MoveNext and Reset compare the live count
    /// against it to detect that elements were added or removed.
    /// </summary>
    private int currentSize;
    
    public ObjectIdListEnumerator(ObjectIdList collection) {
      collectionRef = collection;
      // A value of -1 means the enumerator is before the first element, so Current throws until
      // MoveNext has succeeded once.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
    
    // Type-safe iterator Current
    public ObjectId Current 
    {
      get 
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // A failed MoveNext does not advance the index but sets currentObject to null. In that
        // state this branch is the one that throws.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ObjectId)currentObject;
      }
    }
    
    // IEnumerator.Current
    Object System.Collections.IEnumerator.Current 
    {
      get 
      {
        return Current;
      }
    }

    public bool MoveNext() 
    {
      int size = collectionRef.Count;
      // For example, with 3 items and currentIndex 2, the test 3 < 3 is false and the move fails.
      // If an Add had raised the count to 4, the size comparison would fail instead.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element is read through the indexer, so currentObject is a wrapper without ownership
        // of the native element.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }
    
    public void Reset() 
    {
      currentIndex = -1;
      currentObject = null;
      // The cursor is rewound before the count is checked, so it is reset even when this throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }
    
    /// <summary>
    /// The enumerator holds no native resource, so disposal only clears the cursor.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  private HandleRef swigCPtr;
  /// <summary>
  /// When this is true, disposal deletes the native list. When it is false, the list is only
  /// borrowed and is left alone.
  /// </summary>
  protected bool swigCMemOwn;

  public ObjectIdList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list maps to a zero handle, so callers can pass null straight to native calls.
  /// </summary>
  public static HandleRef getCPtr(ObjectIdList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ObjectIdList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ObjectIdList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor for an empty owned list, then appends the elements in
  /// order. The typed foreach casts each element, so a non-ObjectId element throws
  /// InvalidCastException.
  /// </summary>
  public ObjectIdList(IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ObjectId o in c)
      Add(o);
  }

  /// <summary>
  /// Works like the non-generic overload, but the element type is already ObjectId, so no cast is
  /// needed.
  /// </summary>
  public ObjectIdList(IEnumerable<ObjectId> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ObjectId o in c)
      Add(o);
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
  /// The getter wraps the native result without ownership, so disposing that wrapper leaves the
  /// element in the list. Use CopyTo or ToArray to get owning copies.
  /// </summary>
  public ObjectId this[int index]  {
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
    // Capacity cannot drop below Count. With 5 items, setting Capacity to 3 throws, while setting
    // it to 10 reserves room for 10.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int to fit the collection interfaces.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ObjectId[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ObjectId[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before anything is written, so a rejected call leaves the array
  /// untouched. For example, with Count 4, index 2 and count 3, the sum 5 &gt; 4 throws.
  /// </summary>
  public void CopyTo(int index, ObjectId[] array, int arrayIndex, int count)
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
    // getitemcopy wraps each native result with ownership, so each array slot is released with its
    // own wrapper rather than with the list.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// The array is sized to Count and filled through CopyTo, so an empty list gives an empty array.
  /// </summary>
  public ObjectId[] ToArray() {
    ObjectId[] array = new ObjectId[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<ObjectId> System.Collections.Generic.IEnumerable<ObjectId>.GetEnumerator() {
    return new ObjectIdListEnumerator(this);
  }
  
  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ObjectIdListEnumerator(this);
  }
  
  /// <summary>
  /// Each of the three GetEnumerator methods creates a fresh enumerator bound to this list.
  /// </summary>
  public ObjectIdListEnumerator GetEnumerator() {
    return new ObjectIdListEnumerator(this);
  }
  
  public void Clear() {
    AnyCADPINVOKE.ObjectIdList_Clear(swigCPtr);
  }

  /// <summary>
  /// Adding a null ObjectId passes a zero handle to the native call. Any error from that call comes
  /// back as the pending exception.
  /// </summary>
  public void Add(ObjectId x) {
    AnyCADPINVOKE.ObjectIdList_Add(swigCPtr, ObjectId.getCPtr(x));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = AnyCADPINVOKE.ObjectIdList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = AnyCADPINVOKE.ObjectIdList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    AnyCADPINVOKE.ObjectIdList_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an empty native list owned by this wrapper. The IEnumerable constructors chain through
  /// this one.
  /// </summary>
  public ObjectIdList() : this(AnyCADPINVOKE.new_ObjectIdList__SWIG_0(), true) {
  }

  /// <summary>
  /// The new wrapper owns a native list of its own, obtained from a native call on other's handle.
  /// </summary>
  public ObjectIdList(ObjectIdList other) : this(AnyCADPINVOKE.new_ObjectIdList__SWIG_1(ObjectIdList.getCPtr(other)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObjectIdList(int capacity) : this(AnyCADPINVOKE.new_ObjectIdList__SWIG_2(capacity), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  private ObjectId getitemcopy(int index) {
    ObjectId ret = new ObjectId(AnyCADPINVOKE.ObjectIdList_getitemcopy(swigCPtr, index), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ownership flag is false, so disposing the returned wrapper never deletes the native
  /// element.
  /// </summary>
  private ObjectId getitem(int index) {
    ObjectId ret = new ObjectId(AnyCADPINVOKE.ObjectIdList_getitem(swigCPtr, index), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ObjectId val) {
    AnyCADPINVOKE.ObjectIdList_setitem(swigCPtr, index, ObjectId.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ObjectIdList values) {
    AnyCADPINVOKE.ObjectIdList_AddRange(swigCPtr, ObjectIdList.getCPtr(values));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the native call becomes null. Otherwise the returned list owns its native
  /// storage, and the caller should dispose it.
  /// </summary>
  public ObjectIdList GetRange(int index, int count) {
    IntPtr cPtr = AnyCADPINVOKE.ObjectIdList_GetRange(swigCPtr, index, count);
    ObjectIdList ret = (cPtr == IntPtr.Zero) ? null : new ObjectIdList(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ObjectId x) {
    AnyCADPINVOKE.ObjectIdList_Insert(swigCPtr, index, ObjectId.getCPtr(x));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ObjectIdList values) {
    AnyCADPINVOKE.ObjectIdList_InsertRange(swigCPtr, index, ObjectIdList.getCPtr(values));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    AnyCADPINVOKE.ObjectIdList_RemoveAt(swigCPtr, index);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    AnyCADPINVOKE.ObjectIdList_RemoveRange(swigCPtr, index, count);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with GetRange, a zero native pointer gives null, and any other result is an owned list.
  /// </summary>
  public static ObjectIdList Repeat(ObjectId value, int count) {
    IntPtr cPtr = AnyCADPINVOKE.ObjectIdList_Repeat(ObjectId.getCPtr(value), count);
    ObjectIdList ret = (cPtr == IntPtr.Zero) ? null : new ObjectIdList(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    AnyCADPINVOKE.ObjectIdList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    AnyCADPINVOKE.ObjectIdList_Reverse__SWIG_1(swigCPtr, index, count);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ObjectIdList values) {
    AnyCADPINVOKE.ObjectIdList_SetRange(swigCPtr, index, ObjectIdList.getCPtr(values));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
