/*
 * Wraps a list of strings that lives in native memory behind a handle and exposes it as a .NET
 * IList<string>. Each operation forwards to an AnyCADPINVOKE call keyed by swigCPtr, and most of
 * them then rethrow any error the native side recorded. The ownership flag decides whether Dispose
 * or the finalizer deletes the native list. The nested enumerator records Count when it starts and
 * stops, or throws, once the size differs from that snapshot.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections;
using global::System.Collections.Generic;

public class StringWList : IDisposable, IEnumerable
    , IList<string>
 {
  /// <summary>
  /// Native pointer to the list. The HandleRef keeps this wrapper reachable during each native
  /// call. It is reset to zero on dispose, so a second Dispose finds nothing to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native list. Dispose clears it before the delete,
  /// so the delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass false when another object frees the memory. GetRange
  /// and Repeat pass true for the lists they return.
  /// </summary>
  public StringWList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls such as the copy constructor or AddRange
  /// receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(StringWList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringWList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises an explicit Dispose against the finalizer. The handle is zeroed even when
  /// it is not owned, so later calls on this wrapper pass a zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_StringWList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds an empty owned list through this() and appends each element. The foreach casts every
  /// element to string, so a non-string element throws InvalidCastException partway through.
  /// </summary>
  public StringWList(IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string element in c) {
      this.Add(element);
    }
  }

  public StringWList(IEnumerable<string> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string element in c) {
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

  public string this[int index]  {
    get {
      return getitem(index);
    }    
    set {
      setitem(index, value);
    }  
  }

  /// <summary>
  /// The setter rejects any value below the current size, which includes every negative value. For
  /// example, with 5 items a value of 3 throws, while 10 reserves room for 10.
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

  /// <summary>
  /// Casts the native unsigned size to int.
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

  public void CopyTo(string[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(string[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Arguments are checked before any copying, so a rejected call leaves the array untouched.
  /// Example: with Count 4, index 2 and count 3 give 5 &gt; 4 and throw. A count of 0 with index
  /// equal to Count passes and copies nothing. Items are fetched one at a time through getitemcopy.
  /// </summary>
  public void CopyTo(int index, string[] array, int arrayIndex, int count)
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
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// The array is sized from Count, and the copy then reads Count again. If the size changes in
  /// between, the copy throws.
  /// </summary>
  public string[] ToArray() {
    string[] array = new string[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<string> IEnumerable<string>.GetEnumerator() {
    return new StringWListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StringWListEnumerator(this);
  }

  public StringWListEnumerator GetEnumerator() {
    return new StringWListEnumerator(this);
  }
  
  /// <summary>
  /// Detects changes only by comparing sizes. A set through the indexer keeps the size the same and
  /// goes unnoticed.
  /// </summary>
  public sealed class StringWListEnumerator : IEnumerator, IEnumerator<string>
  {
    private StringWList collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public StringWListEnumerator(StringWList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // Size snapshot that MoveNext and Reset compare against.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public string Current {
      // The checks run in order: not started, past the end, then no cached item. A MoveNext that
      // returns false clears the cached item, so the last of these checks fires.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (string)currentObject;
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
      // Advances only while the next index is in range and the size still matches the snapshot.
      // Example: snapshot 3, current size 4 gives false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    /// <summary>
    /// Clears the position first, then throws if the size has changed since construction.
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
    AnyCADPINVOKE.StringWList_Clear(swigCPtr);
  }

  public void Add(string x) {
    AnyCADPINVOKE.StringWList_Add(swigCPtr, x);
// The native side records an error rather than throwing across the boundary. This check turns it
// into a managed exception after the call returns.
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = AnyCADPINVOKE.StringWList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = AnyCADPINVOKE.StringWList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    AnyCADPINVOKE.StringWList_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates a new, empty native list that this wrapper owns. The enumerable constructors chain
  /// here before adding their elements.
  /// </summary>
  public StringWList() : this(AnyCADPINVOKE.new_StringWList__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the other native list into a new owned one. A null argument sends a zero pointer.
  /// </summary>
  public StringWList(StringWList other) : this(AnyCADPINVOKE.new_StringWList__SWIG_1(StringWList.getCPtr(other)), true) {
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned list from the capacity argument, and any native error is rethrown after
  /// construction.
  /// </summary>
  public StringWList(int capacity) : this(AnyCADPINVOKE.new_StringWList__SWIG_2(capacity), true) {
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo, while the indexer uses getitem. Both rethrow native errors after the call.
  /// </summary>
  private string getitemcopy(int index) {
    string ret = AnyCADPINVOKE.StringWList_getitemcopy(swigCPtr, index);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string getitem(int index) {
    string ret = AnyCADPINVOKE.StringWList_getitem(swigCPtr, index);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, string val) {
    AnyCADPINVOKE.StringWList_setitem(swigCPtr, index, val);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StringWList values) {
    AnyCADPINVOKE.StringWList_AddRange(swigCPtr, StringWList.getCPtr(values));
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringWList GetRange(int index, int count) {
    IntPtr cPtr = AnyCADPINVOKE.StringWList_GetRange(swigCPtr, index, count);
    // Returns a new owned list, or null when the native call returns a zero pointer. The wrapper
    // is created before the pending-error check, so an error can leave it unreferenced.
    StringWList ret = (cPtr == IntPtr.Zero) ? null : new StringWList(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, string x) {
    AnyCADPINVOKE.StringWList_Insert(swigCPtr, index, x);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StringWList values) {
    AnyCADPINVOKE.StringWList_InsertRange(swigCPtr, index, StringWList.getCPtr(values));
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    AnyCADPINVOKE.StringWList_RemoveAt(swigCPtr, index);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    AnyCADPINVOKE.StringWList_RemoveRange(swigCPtr, index, count);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public static StringWList Repeat(string value, int count) {
    IntPtr cPtr = AnyCADPINVOKE.StringWList_Repeat(value, count);
    // Builds a new owned list of count copies of value, with the same null-on-zero-pointer rule as
    // GetRange.
    StringWList ret = (cPtr == IntPtr.Zero) ? null : new StringWList(cPtr, true);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Unlike the ranged overload, this call does no pending-error check afterwards.
    AnyCADPINVOKE.StringWList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    AnyCADPINVOKE.StringWList_Reverse__SWIG_1(swigCPtr, index, count);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, StringWList values) {
    AnyCADPINVOKE.StringWList_SetRange(swigCPtr, index, StringWList.getCPtr(values));
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(string value) {
    bool ret = AnyCADPINVOKE.StringWList_Contains(swigCPtr, value);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(string value) {
    int ret = AnyCADPINVOKE.StringWList_IndexOf(swigCPtr, value);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(string value) {
    int ret = AnyCADPINVOKE.StringWList_LastIndexOf(swigCPtr, value);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result, which reports whether a matching item was found and removed.
  /// </summary>
  public bool Remove(string value) {
    bool ret = AnyCADPINVOKE.StringWList_Remove(swigCPtr, value);
if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
