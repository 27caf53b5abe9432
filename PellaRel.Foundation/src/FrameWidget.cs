/*
 * Wraps a native frame widget. It keeps its own native pointer alongside the base class's, casts
 * generic graphics objects to this type, and forwards center, radius, direction and value queries
 * and updates to native code. After each native call, any pending native error is rethrown.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class FrameWidget : DraggableWidget {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static System.Runtime.InteropServices.HandleRef getCPtr(FrameWidget obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Follows the same release order as FrameEditor: the ownership flag is cleared before
        // deleting and the handle is zeroed afterwards, so a repeated Dispose deletes nothing.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_FrameWidget(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /* end of Dispose */

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public FrameWidget(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.FrameWidget_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static FrameWidget Cast(GfxObject obj) {
    // A zero result means the native cast failed and gives null; a successful cast gives a wrapper
    // that owns its handle.
    IntPtr cPtr = AnyCADPINVOKE.FrameWidget_Cast(GfxObject.getCPtr(obj));
    FrameWidget ret = (cPtr == IntPtr.Zero) ? null : new FrameWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetCenter() {
    // The returned Vector3 is wrapped without ownership, so disposing it does not delete the
    // native vector.
    Vector3 ret = new Vector3(AnyCADPINVOKE.FrameWidget_GetCenter(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCenter(Vector3 val) {
    AnyCADPINVOKE.FrameWidget_SetCenter(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRadius() {
    float ret = AnyCADPINVOKE.FrameWidget_GetRadius(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetDirection() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.FrameWidget_GetDirection(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetValue() {
    double ret = AnyCADPINVOKE.FrameWidget_GetValue(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Initialize(Matrix4 frame) {
    // The frame matrix is passed by pointer; a null matrix maps to a zero pointer through getCPtr.
    AnyCADPINVOKE.FrameWidget_Initialize(swigCPtr, Matrix4.getCPtr(frame));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool SetValue(double val) {
    // Returns the native boolean unchanged.
    bool ret = AnyCADPINVOKE.FrameWidget_SetValue(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
