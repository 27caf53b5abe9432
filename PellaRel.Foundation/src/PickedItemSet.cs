/*
 * Wraps a native collection of picked items behind a managed handle and forwards every operation
 * to the native interop layer. Each public method passes the stored handle to native code, then
 * checks for a pending native exception and rethrows it before returning, so native errors reach
 * the caller as managed exceptions. A flag tracks ownership: only an owning wrapper deletes the
 * native set. Dispose or the finalizer clears the handle, so any later call passes a null pointer.
 * Returned items, iterators and id collections differ in whether their wrappers own native memory.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class PickedItemSet : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot finalize
  /// the wrapper while a native call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native set; false when it only views a set that
  /// something else releases.
  /// </summary>
  private bool swigCMemOwnBase;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public PickedItemSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PickedItemSet obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // caller getting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PickedItemSet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer thread from running this block at the
    // same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // The flag is cleared before the delete, so a repeated call cannot delete the same
          // native set twice.
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_PickedItemSet(swigCPtr);
        }
        // Zeroing the handle turns later Dispose calls into no-ops; other methods still pass the
        // zero handle on to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PickedItemSet() : this(AnyCADPINVOKE.new_PickedItemSet(), true) {
  }

  public PickedItemIterator CreateIterator() {
    IntPtr cPtr = AnyCADPINVOKE.PickedItemSet_CreateIterator(swigCPtr);
    // A zero pointer yields null; otherwise the iterator wrapper owns its native iterator, and the
    // caller should dispose it.
    PickedItemIterator ret = (cPtr == IntPtr.Zero) ? null : new PickedItemIterator(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Set(PickedItem item) {
    bool ret = AnyCADPINVOKE.PickedItemSet_Set(swigCPtr, PickedItem.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Add(PickedItem item, bool removeExisting) {
    bool ret = AnyCADPINVOKE.PickedItemSet_Add(swigCPtr, PickedItem.getCPtr(item), removeExisting);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = AnyCADPINVOKE.PickedItemSet_IsEmpty(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetCount() {
    uint ret = AnyCADPINVOKE.PickedItemSet_GetCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PickedItem GetItem(uint idx) {
    // The item wrapper does not own its native item, so disposing it frees nothing, and it is only
    // usable while that native item exists.
    PickedItem ret = new PickedItem(AnyCADPINVOKE.PickedItemSet_GetItem(swigCPtr, idx), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectIdSet GetObjectIds() {
    // Unlike GetItem, the id set is wrapped as owning, so the caller is responsible for disposing
    // it.
    ObjectIdSet ret = new ObjectIdSet(AnyCADPINVOKE.PickedItemSet_GetObjectIds(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectIdList GetObjectIdList() {
    ObjectIdList ret = new ObjectIdList(AnyCADPINVOKE.PickedItemSet_GetObjectIdList(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Clear() {
    uint ret = AnyCADPINVOKE.PickedItemSet_Clear(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsExsiting(PickedItem item) {
    bool ret = AnyCADPINVOKE.PickedItemSet_IsExsiting(swigCPtr, PickedItem.getCPtr(item));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(PickedItem id) {
    AnyCADPINVOKE.PickedItemSet_Remove(swigCPtr, PickedItem.getCPtr(id));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveById(uint nodeId) {
    AnyCADPINVOKE.PickedItemSet_RemoveById__SWIG_0(swigCPtr, nodeId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveById(ObjectId id) {
    AnyCADPINVOKE.PickedItemSet_RemoveById__SWIG_1(swigCPtr, ObjectId.getCPtr(id));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveById(ObjectId id, ulong tag, EnumShapeFilter type, uint topoIdx) {
    // The shape filter enum reaches native code as its underlying int value.
    AnyCADPINVOKE.PickedItemSet_RemoveById__SWIG_2(swigCPtr, ObjectId.getCPtr(id), tag, (int)type, topoIdx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
