/*
 * Wraps a native coordinate-grid scene node so managed code can read and set its scale factor and
 * auto-adaptive flag, fit it to an axis-aligned box, cast to it and clone it. Each member passes
 * the held native handle to one interop function, then rethrows any exception the native side left
 * pending. The object keeps its own handle next to the upcast handle held by the base class, and
 * Dispose releases its own handle before handing off to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class CoordinateGridWidget : ShapeSceneNode {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CoordinateGridWidget(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.CoordinateGridWidget_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CoordinateGridWidget obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Clearing the flag before the delete and zeroing the handle afterwards make a repeated
    // Dispose a no-op for this handle; base.Dispose runs either way.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_CoordinateGridWidget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static CoordinateGridWidget Cast(GfxObject obj) {
    // A zero pointer from the native cast gives null; any other pointer gets a new wrapper that
    // owns it.
    IntPtr cPtr = AnyCADPINVOKE.CoordinateGridWidget_Cast(GfxObject.getCPtr(obj));
    CoordinateGridWidget ret = (cPtr == IntPtr.Zero) ? null : new CoordinateGridWidget(cPtr, true);
    // The pending-exception check follows the native call, so a native failure reaches the caller
    // as a managed exception instead of a returned value.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetScaleFactor() {
    double ret = AnyCADPINVOKE.CoordinateGridWidget_GetScaleFactor(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScaleFactor(double val) {
    AnyCADPINVOKE.CoordinateGridWidget_SetScaleFactor(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetAutoAdaptive() {
    bool ret = AnyCADPINVOKE.CoordinateGridWidget_GetAutoAdaptive(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAutoAdaptive(bool val) {
    AnyCADPINVOKE.CoordinateGridWidget_SetAutoAdaptive(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void FitToBoundingBox(AABox bbox) {
    AnyCADPINVOKE.CoordinateGridWidget_FitToBoundingBox(swigCPtr, AABox.getCPtr(bbox));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.CoordinateGridWidget_Clone(swigCPtr);
    // The clone is wrapped as the base SceneNode type and owns the returned pointer; a zero
    // pointer gives null.
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
