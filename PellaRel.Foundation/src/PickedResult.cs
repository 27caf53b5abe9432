/*
 * Wraps a native pick result that holds an item, a count, a multi-pick flag, a selection manager
 * and two integer coordinates, all supplied at construction. Both constructors create the native
 * object and make this wrapper its owner. The getters and setters forward to native code through
 * the stored handle and rethrow any pending native exception. Disposal follows the same rule as
 * the other wrappers: the native result is deleted at most once, and the handle is zeroed
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class PickedResult : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Taken from the constructor argument; Dispose deletes the native result only while this is
  /// true.
  /// </summary>
  private bool swigCMemOwnBase;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public PickedResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PickedResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PickedResult() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_PickedResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This overload has no pending-exception check, unlike the six-argument constructor below.
  /// </summary>
  public PickedResult(uint count, SelectionManager sm) : this(AnyCADPINVOKE.new_PickedResult__SWIG_0(count, SelectionManager.getCPtr(sm)), true) {
  }

  /// <summary>
  /// The item, the selection manager and the coordinates go to native code in one call; a null item
  /// or manager is passed as a zero handle.
  /// </summary>
  public PickedResult(PickedItem item, uint count, bool multiPick, SelectionManager sm, int x, int y) : this(AnyCADPINVOKE.new_PickedResult__SWIG_1(PickedItem.getCPtr(item), count, multiPick, SelectionManager.getCPtr(sm), x, y), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetByApp() {
    bool ret = AnyCADPINVOKE.PickedResult_GetByApp(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetByApp(bool val) {
    AnyCADPINVOKE.PickedResult_SetByApp(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public PickedItem GetItem() {
    // Returned as a non-owning wrapper, so disposing it never deletes the item held by the result.
    PickedItem ret = new PickedItem(AnyCADPINVOKE.PickedResult_GetItem(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItem(PickedItem val) {
    // Only the handle of val is passed to native code; the wrapper passed in keeps its own
    // ownership flag unchanged.
    AnyCADPINVOKE.PickedResult_SetItem(swigCPtr, PickedItem.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetCount() {
    uint ret = AnyCADPINVOKE.PickedResult_GetCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCount(uint val) {
    AnyCADPINVOKE.PickedResult_SetCount(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMulitPick() {
    bool ret = AnyCADPINVOKE.PickedResult_GetMulitPick(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectionManager GetSelectionManager() {
    IntPtr cPtr = AnyCADPINVOKE.PickedResult_GetSelectionManager(swigCPtr);
    // Null when native code returns no manager; otherwise the wrapper does not own the manager,
    // and disposing it leaves the native manager in place.
    SelectionManager ret = (cPtr == IntPtr.Zero) ? null : new SelectionManager(cPtr, false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetX() {
    int ret = AnyCADPINVOKE.PickedResult_GetX(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetY() {
    int ret = AnyCADPINVOKE.PickedResult_GetY(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = AnyCADPINVOKE.PickedResult_IsEmpty(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PickedItemIterator CreateIterator() {
    IntPtr cPtr = AnyCADPINVOKE.PickedResult_CreateIterator(swigCPtr);
    // The iterator wrapper owns its native iterator, unlike the item and manager wrappers returned
    // above.
    PickedItemIterator ret = (cPtr == IntPtr.Zero) ? null : new PickedItemIterator(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
