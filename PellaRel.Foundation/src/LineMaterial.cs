/*
 * Wraps a native line material for managed code, exposing a colour-map texture and a morph-targets
 * flag on top of MaterialInstance. LineDashedMaterial builds on it. Like the other wrappers, it
 * keeps a per-layer native handle and ownership flag, gets instances from Cast or Create, and
 * checks for a queued native error after each forwarded call.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class LineMaterial : MaterialInstance {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public LineMaterial(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.LineMaterial_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(LineMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Clearing the flag first means a repeated Dispose cannot reach delete_LineMaterial
          // again.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_LineMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  new public static LineMaterial Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.LineMaterial_Cast(GfxObject.getCPtr(obj));
    // A zero native result gives null rather than an empty wrapper.
    LineMaterial ret = (cPtr == IntPtr.Zero) ? null : new LineMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColorMap(Texture map) {
    // A null map is forwarded as the zero handle that Texture.getCPtr returns for null.
    AnyCADPINVOKE.LineMaterial_SetColorMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetColorMap() {
    IntPtr cPtr = AnyCADPINVOKE.LineMaterial_GetColorMap(swigCPtr);
    // Every call builds a new owning Texture wrapper, so two calls never return the same managed
    // object, and null means the native side returned no map.
    Texture ret = (cPtr == IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static LineMaterial Create(string templateName) {
    IntPtr cPtr = AnyCADPINVOKE.LineMaterial_Create(templateName);
    // The new keyword hides the base Create, so the static type used at the call site picks which
    // factory runs.
    LineMaterial ret = (cPtr == IntPtr.Zero) ? null : new LineMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMorphTargets(bool val) {
    AnyCADPINVOKE.LineMaterial_SetMorphTargets(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMorphTargets() {
    bool ret = AnyCADPINVOKE.LineMaterial_GetMorphTargets(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
