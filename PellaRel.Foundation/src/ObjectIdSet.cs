/*
 * Presents a native set of ObjectId values through the ISet interface. Membership tests, Add,
 * Remove and Clear go straight to native calls. The set-algebra methods are built in managed code
 * on top of Contains, Add and Remove. Some of them enumerate the other sequence twice. Enumeration
 * first copies every element into a managed list through a native iterator. It then walks that
 * snapshot and stops once the live count differs from the count recorded at creation.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

//
// This class implements a strongly typed (by run-time type checks)
// ISet wrapper class for a native set of ObjectId.
//
[Serializable()]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
public class ObjectIdSet : IDisposable, ISet<ObjectId> {

  // This class implements an enumerator for use with the
  // ISet typesafe wrapper class for a native set of ObjectId.
  //
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
  public sealed class ObjectIdSetEnumerator : IEnumerator,
                                                        IEnumerator<ObjectId>,
                                                        IDisposable
   {
    private ObjectIdSet collectionRef;
    /// <summary>
    /// This snapshot is taken once at construction. Later changes to the set are not seen in it and
    /// are noticed only through a changed count.
    /// </summary>
    private IList<ObjectId> ItemsCollection;
    private int currentIndex;
    private Object currentObject;
    private int currentSize;

    public ObjectIdSetEnumerator(ObjectIdSet collection) {
      collectionRef = collection;
      ItemsCollection = new List<ObjectId>(collection.Items);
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

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For example, with a snapshot of 2, the first move goes to index 0 and the second passes
      // because 1 < 2. If a Remove had cut the live count to 1, that second move fails even though
      // the snapshot still holds both elements.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = ItemsCollection[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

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

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ObjectIdSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ObjectIdSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ObjectIdSet() {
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
          AnyCADPINVOKE.delete_ObjectIdSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The explicit ICollection.Add discards the bool returned by the set's Add.
  /// </summary>
  void System.Collections.Generic.ICollection<ObjectId>.Add(ObjectId item) {
    ((ISet<ObjectId>)this).Add(item);
  }

  /// <summary>
  /// Any exception from getitem, including a rethrown native one, is turned into a false result
  /// with a null output. On success, actualValue is a wrapper without ownership.
  /// </summary>
  public bool TryGetValue(ObjectId equalValue, out ObjectId actualValue) {
    try {
      actualValue = this.getitem(equalValue);
      return true;
    } catch {
      actualValue = null;
      return false;
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public void CopyTo(ObjectId[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// The arguments are checked first. The elements are then written in the set's enumeration order
  /// at arrayIndex, arrayIndex+1 and onwards.
  /// </summary>
  public void CopyTo(ObjectId[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    foreach(ObjectId ptr in this) {
      array.SetValue(ptr, arrayIndex++);
    }
  }

  /// <summary>
  /// Items of other that are not in the set make Remove return false and are otherwise ignored.
  /// </summary>
  public void ExceptWith(IEnumerable<ObjectId> other) {
    foreach (ObjectId item in other) {
      this.Remove(item);
    }
  }

  /// <summary>
  /// A copy is taken before clearing so the original membership can still be tested. Each item of
  /// other is then re-added only if the copy contains it. For example, {a,b,c} intersected with
  /// {b,d} leaves {b}.
  /// </summary>
  public void IntersectWith(IEnumerable<ObjectId> other) {
    ObjectIdSet copyOfSet = new ObjectIdSet(this);
    this.Clear();
    foreach (ObjectId item in other) {
      if (copyOfSet.Contains(item)) {
        this.Add(item);
      }
    }
  }

  /// <summary>
  /// Counts by enumerating the whole sequence. The proper-subset, proper-superset and SetEquals
  /// methods therefore traverse other a second time.
  /// </summary>
  private static int count_enum(IEnumerable<ObjectId> other) {
    var count = 0;
    foreach (ObjectId item in other) { count++; }
    return count;
  }

  public bool IsProperSubsetOf(IEnumerable<ObjectId> other) {
    return this.IsSubsetOf(other) && (this.Count < count_enum(other));
  }

  public bool IsProperSupersetOf(IEnumerable<ObjectId> other) {
    return this.IsSupersetOf(other) && (this.Count > count_enum(other));
  }

  /// <summary>
  /// Counts the items of other that are found in this set and compares that number with Count. For
  /// example, set {a,b} and other {a,b,c} give 2 matches and 2 == 2, so the result is true. An
  /// empty set always gives 0 == 0, which is true.
  /// </summary>
  public bool IsSubsetOf(IEnumerable<ObjectId> other) {
    var matches = 0;
    foreach (ObjectId item in other) {
      if (this.Contains(item)) { matches++; }
    }
    return matches == this.Count;
  }

  /// <summary>
  /// Returns false at the first item of other that is missing here. An empty other returns true.
  /// </summary>
  public bool IsSupersetOf(IEnumerable<ObjectId> other) {
    foreach (ObjectId item in other) {
      if (!this.Contains(item)) { return false; }
    }
    return true;
  }

  /// <summary>
  /// Returns true at the first shared item. An empty other returns false.
  /// </summary>
  public bool Overlaps(IEnumerable<ObjectId> other) {
    foreach (ObjectId item in other) {
      if (this.Contains(item)) { return true; }
    }
    return false;
  }

  /// <summary>
  /// For example, set {a,b} and other {b,a} pass the superset test and have matching counts of 2,
  /// so the result is true.
  /// </summary>
  public bool SetEquals(IEnumerable<ObjectId> other) {
    return this.IsSupersetOf(other) && (this.Count == count_enum(other));
  }

  /// <summary>
  /// A successful Remove drops a shared item, and a failed Remove means the item is added. For
  /// example, {a,b} with {b,c} becomes {a,c}.
  /// </summary>
  public void SymmetricExceptWith(IEnumerable<ObjectId> other) {
    foreach (ObjectId item in other) {
      if (!this.Remove(item)) {
        this.Add(item);
      }
    }
  }

  public void UnionWith(IEnumerable<ObjectId> other) {
    foreach (ObjectId item in other) {
      this.Add(item);
    }
  }

  /// <summary>
  /// Calls get_next exactly Count times on one native iterator, then destroys that iterator. An
  /// empty set never creates an iterator. The collected elements are wrappers without ownership.
  /// </summary>
  private ICollection<ObjectId> Items 
  {
    get {
      ICollection<ObjectId> items = new List<ObjectId>();
      int count = this.Count;
      if (count > 0) {
        IntPtr swigiterator = this.create_iterator_begin();
        for (int i = 0; i < count; i++) {
          items.Add(this.get_next(swigiterator));
        }
        this.destroy_iterator(swigiterator);
      }
      return items;
    }
  }

  IEnumerator<ObjectId> System.Collections.Generic.IEnumerable<ObjectId>.GetEnumerator() {
    return new ObjectIdSetEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ObjectIdSetEnumerator(this);
  }

  public ObjectIdSetEnumerator GetEnumerator() {
    return new ObjectIdSetEnumerator(this);
  }

  public ObjectIdSet() : this(AnyCADPINVOKE.new_ObjectIdSet__SWIG_0(), true) {
  }

  /// <summary>
  /// The new wrapper owns its own native set, made from other's handle. IntersectWith relies on
  /// this to keep the original membership while it clears the set.
  /// </summary>
  public ObjectIdSet(ObjectIdSet other) : this(AnyCADPINVOKE.new_ObjectIdSet__SWIG_1(ObjectIdSet.getCPtr(other)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = AnyCADPINVOKE.ObjectIdSet_size(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = AnyCADPINVOKE.ObjectIdSet_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    AnyCADPINVOKE.ObjectIdSet_Clear(swigCPtr);
  }

  public bool Add(ObjectId item) {
    bool ret = AnyCADPINVOKE.ObjectIdSet_Add(swigCPtr, ObjectId.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(ObjectId item) {
    bool ret = AnyCADPINVOKE.ObjectIdSet_Contains(swigCPtr, ObjectId.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SymmetricExceptWith depends on this bool to decide whether an item was present or must be
  /// added.
  /// </summary>
  public bool Remove(ObjectId item) {
    bool ret = AnyCADPINVOKE.ObjectIdSet_Remove(swigCPtr, ObjectId.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped without ownership. If no matching element is found, the native error
  /// surfaces as the pending exception, which TryGetValue catches.
  /// </summary>
  private ObjectId getitem(ObjectId item) {
    ObjectId ret = new ObjectId(AnyCADPINVOKE.ObjectIdSet_getitem(swigCPtr, ObjectId.getCPtr(item)), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned raw pointer must be passed to destroy_iterator once reading is done, as Items
  /// does after its loop.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = AnyCADPINVOKE.ObjectIdSet_create_iterator_begin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Items calls this repeatedly with the same iterator, one call per element, and never more than
  /// Count times.
  /// </summary>
  private ObjectId get_next(IntPtr swigiterator) {
    ObjectId ret = new ObjectId(AnyCADPINVOKE.ObjectIdSet_get_next(swigCPtr, swigiterator), false);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    AnyCADPINVOKE.ObjectIdSet_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
