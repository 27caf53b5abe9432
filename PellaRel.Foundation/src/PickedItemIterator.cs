/*
 * Wraps a native cursor over picked items. Its only constructor takes an existing pointer, so
 * instances come from other native calls. Next, More and Current each forward to the native layer
 * and rethrow any pending native exception. Current builds a new owning PickedItem on every call.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class PickedItemIterator : global::System.IDisposable {
  internal HandleRef swigCPtr;
  internal bool swigCMemOwnBase;

  /// <summary>
  /// The caller supplying the pointer decides ownership. Owned cursors are deleted once, under a
  /// lock, by Dispose or the finalizer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PickedItemIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PickedItemIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PickedItemIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_PickedItemIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void Next() {
    AnyCADPINVOKE.PickedItemIterator_Next(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = AnyCADPINVOKE.PickedItemIterator_More(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PickedItem Current() {
    // Each call wraps the native current item with ownership, so calling Current twice yields two
    // wrappers to dispose.
    PickedItem ret = new PickedItem(AnyCADPINVOKE.PickedItemIterator_Current(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
