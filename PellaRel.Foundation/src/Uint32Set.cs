/*
 * Presents a native set of unsigned 32-bit values as a managed ISet<uint>. Add, Contains, Remove,
 * Clear and the size go straight to native calls on the held handle, and the set algebra methods
 * are managed loops over those calls. To enumerate, the set first copies every element into a list
 * through a native iterator and then walks that copy, checking only the count for changes. The
 * ownership flag decides whether Dispose deletes the native set, and Dispose zeroes the handle so
 * a second call does nothing.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class Uint32Set : IDisposable, ISet<uint>, ICollection<uint>, IEnumerable<uint> , IEnumerable {
  /// <summary>
  /// Native set handle. The HandleRef keeps this wrapper reachable while a native call that uses it
  /// runs, and the handle is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native set. It is cleared before the delete, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true, this wrapper takes over deleting it.
  /// </summary>
  public Uint32Set(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls such as the copy constructor receive a
  /// null pointer.
  /// </summary>
  public static HandleRef getCPtr(Uint32Set obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Uint32Set() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, the delete and the reset one step against a concurrent Dispose on
    // the same object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Uint32Set(swigCPtr);
        }
        // The handle is reset even for a non-owning wrapper, so a second Dispose skips both
        // branches.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// The explicit ICollection&lt;uint&gt;.Add drops the bool that the public Add returns.
/// </summary>
void
System.Collections.Generic.ICollection<uint>.Add(uint item) {
  Add(item);
}

  /// <summary>
  /// Any exception from getitem, including a rethrown native one, becomes false with actualValue
  /// set to 0.
  /// </summary>
  public bool TryGetValue(uint equalValue, out uint actualValue) {
    try {
      actualValue = this.getitem(equalValue);
      return true;
    }
    catch {
      actualValue = 0;
      return false;
    }
  }

  public int Count { 
    get {
      return (int)this.size();
    }
  }

  public bool IsReadOnly { 
    get {
      return false;
    }
  }

  public void CopyTo(uint[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(uint[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
    // Room is checked before anything is written. With Count 3, an array of length 5 and
    // arrayIndex 3, 3+3 > 5 throws and the array is untouched.
    if (arrayIndex+this.Count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
  
    // The values come from the enumerator's snapshot, in native iteration order.
    foreach (uint item in this)
      array.SetValue(item, arrayIndex++);
  }

  public void ExceptWith(IEnumerable<uint> other) {
    // Remove returns false for values not present, and they are skipped, so duplicates in other
    // are harmless.
    foreach (uint item in other)
      this.Remove(item);
  }

  public void IntersectWith(IEnumerable<uint> other) {
    // The copy is taken before Clear because membership must be tested against the old contents.
    // For {1,2,3} and [2,4,2], the result is {2}.
    Uint32Set old_set = new Uint32Set(this);
    this.Clear();
    foreach (uint item in other) {
      if (old_set.Contains(item))
	this.Add(item);
    }
  }

  /// <summary>
  /// Counts distinct values, so [1,1,2] gives 2. The proper subset, proper superset and equality
  /// tests share it.
  /// </summary>
  static int count_enum(IEnumerable<uint> other) {
    int count = 0;
    HashSet<uint> seen = new HashSet<uint>();
    foreach (uint item in other)
      if (seen.Add(item))
        ++count;
    return count;
  }

  public bool IsProperSubsetOf(IEnumerable<uint> other) {
    // For {1} and [1,2,2], the subset test holds and 1 < 2, so the result is true. For [1,1], the
    // check is 1 < 1, so the result is false.
    return this.IsSubsetOf(other) && (this.Count < count_enum(other));
  }

  public bool IsProperSupersetOf(IEnumerable<uint> other) {
    // For {1,2,3} and [1,1,2], the superset test holds and 3 > 2, so the result is true.
    return this.IsSupersetOf(other) && (this.Count > count_enum(other));
  }

  /// <summary>
  /// True when as many distinct items of other are found here as this set holds. For {1,2} and [2,3,1], two
  /// hits equal Count 2. An empty set is a subset of anything.
  /// </summary>
  public bool IsSubsetOf(IEnumerable<uint> other) {
    int item_count = 0;
    HashSet<uint> seen = new HashSet<uint>();
    foreach (uint item in other) {
      if (this.Contains(item) && seen.Add(item))
	++item_count;
    }
    return (item_count == this.Count);
  }

  public bool IsSupersetOf(IEnumerable<uint> other) {
    // Stops at the first value not held. An empty other gives true.
    foreach (uint item in other) {
      if (!this.Contains(item))
	return false;
    }
    return true;
  }

  public bool Overlaps(IEnumerable<uint> other) {
    // Stops at the first shared value. An empty other gives false.
    foreach (uint item in other) {
      if (this.Contains(item))
	return true;
    }
    return false;
  }

  public bool SetEquals(IEnumerable<uint> other) {
    // A superset with an equal distinct count means this set holds nothing extra. {1,2} against
    // [2,1,2] gives true, and against [1] gives false.
    return this.IsSupersetOf(other) && (this.Count == count_enum(other));
  }

  public void SymmetricExceptWith(IEnumerable<uint> other) {
    // Toggles each value in order, so a value repeated in other toggles twice. {1} with [2,2] adds
    // 2 and then removes it, leaving {1}.
    foreach (uint item in other) {
      if (!this.Remove(item))
	this.Add(item);
    }
  }

  public void UnionWith(IEnumerable<uint> other) {
    foreach (uint item in other)
      this.Add(item);
  }

  private ICollection<uint> Items {
    get {
      ICollection<uint> items = new List<uint>();
      // The size is read once and exactly that many values are pulled. An empty set never creates
      // a native iterator, and each iterator created is destroyed after the loop.
      int size = this.Count;
      if (size > 0) {
        IntPtr swigiterator = this.create_iterator_begin();
        for	(int i = 0; i < size; i++) {
          items.Add(this.get_next(swigiterator));
        }
        this.destroy_iterator(swigiterator);
      }
      return items;
    }
  }
  System.Collections.Generic.IEnumerator<uint>
      IEnumerable<uint>.GetEnumerator() {
    return new Uint32SetEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Uint32SetEnumerator(this);
  }

  /// <summary>
  /// This public overload returns the concrete enumerator, so foreach binds to it without going
  /// through the interfaces.
  /// </summary>
  public Uint32SetEnumerator GetEnumerator() {
    return new Uint32SetEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Uint32SetEnumerator : System.Collections.IEnumerator, 
      System.Collections.Generic.IEnumerator<uint>
  {
    private Uint32Set collectionRef;
    /// <summary>
    /// Copy of the elements taken when the enumerator is built. Values added or removed later are
    /// not seen.
    /// </summary>
    private System.Collections.Generic.IList<uint> ItemsCollection;
    private int currentIndex;
    /// <summary>
    /// Boxed current value. It is null before the first successful MoveNext, after Reset, and
    /// whenever the last MoveNext returned false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, compared in MoveNext and Reset to notice size changes.
    /// </summary>
    private int currentSize;

    public Uint32SetEnumerator(Uint32Set collection) {
      collectionRef = collection;
      ItemsCollection = new List<uint>(collection.Items);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public uint Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (uint)currentObject;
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
      // With a three-element snapshot, index 2 gives 3 < 3 and the walk stops. A native add that
      // raises the count to 4 also stops it, even mid-walk.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = ItemsCollection[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // The position is reset before the size check, so it is reset even when the check throws.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// The enumerator holds nothing native, so disposing it only resets the position.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new empty native set that this wrapper owns.
  /// </summary>
  public Uint32Set() : this(AnyCADPINVOKE.new_Uint32Set__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native copy of other, then rethrows any exception the native side left
  /// pending.
  /// </summary>
  public Uint32Set(Uint32Set other) : this(AnyCADPINVOKE.new_Uint32Set__SWIG_1(Uint32Set.getCPtr(other)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = AnyCADPINVOKE.Uint32Set_size(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = AnyCADPINVOKE.Uint32Set_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    AnyCADPINVOKE.Uint32Set_Clear(swigCPtr);
  }

  public bool Add(uint item) {
    bool ret = AnyCADPINVOKE.Uint32Set_Add(swigCPtr, item);
    return ret;
  }

  public bool Contains(uint item) {
    bool ret = AnyCADPINVOKE.Uint32Set_Contains(swigCPtr, item);
    return ret;
  }

  public bool Remove(uint item) {
    bool ret = AnyCADPINVOKE.Uint32Set_Remove(swigCPtr, item);
    return ret;
  }

  /// <summary>
  /// Rethrows a pending native exception, which TryGetValue turns into false.
  /// </summary>
  private uint getitem(uint item) {
    uint ret = AnyCADPINVOKE.Uint32Set_getitem(swigCPtr, item);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Iterator calls go create, then get_next once per element, then destroy, as Items does.
  /// get_next takes both the set and the iterator.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = AnyCADPINVOKE.Uint32Set_create_iterator_begin(swigCPtr);
    return ret;
  }

  private uint get_next(IntPtr swigiterator) {
    uint ret = AnyCADPINVOKE.Uint32Set_get_next(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    AnyCADPINVOKE.Uint32Set_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
