/*
 * Wraps a native iterator over scene nodes. Next, More and Current each forward to the native
 * object, which holds the iteration position. It has no base class, so it implements IDisposable
 * and a finalizer itself.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class SceneNodeIterator : global::System.IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SceneNodeIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SceneNodeIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls Dispose(false), while Dispose() calls Dispose(true) and suppresses
  /// finalization. Both paths share the owned-pointer check, so the native iterator is deleted at
  /// most once.
  /// </summary>
  ~SceneNodeIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_SceneNodeIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void Next() {
    AnyCADPINVOKE.SceneNodeIterator_Next(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = AnyCADPINVOKE.SceneNodeIterator_More(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning SceneNode wrapper, or null when the native pointer is zero.
  /// </summary>
  public SceneNode Current() {
    IntPtr cPtr = AnyCADPINVOKE.SceneNodeIterator_Current(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
