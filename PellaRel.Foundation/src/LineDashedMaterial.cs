/*
 * Wraps a native dashed-line material as a managed object, adding scale, dash size and total size
 * on top of LineMaterial. Each layer of the class chain holds its own native handle. The base
 * layers receive an upcast pointer and always own it, while this layer's ownership comes from the
 * constructor argument. Cast and Create either wrap a non-zero native pointer as an owning
 * instance or return null. Every accessor forwards through the stored handle and then rethrows any
 * error the native side queued during that call.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class LineDashedMaterial : LineMaterial {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public LineDashedMaterial(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.LineDashedMaterial_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(LineDashedMaterial obj) {
    // A null object maps to a zero handle, so null can be passed straight through to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before the delete and the handle is zeroed afterwards. As a
          // result, a second Dispose finds a zero handle and goes directly to base.Dispose without
          // deleting twice.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_LineDashedMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base call runs on every Dispose, even when this layer's handle is already zero, so
      // each ancestor releases its own handle.
      base.Dispose(disposing);
    }
  }

  new public static LineDashedMaterial Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.LineDashedMaterial_Cast(GfxObject.getCPtr(obj));
    // A zero native result becomes null, and any non-zero pointer is wrapped with ownership.
    LineDashedMaterial ret = (cPtr == IntPtr.Zero) ? null : new LineDashedMaterial(cPtr, true);
    // The pending check runs only after the wrapper is built, so a queued native error still
    // becomes a managed exception even when a pointer was returned.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static LineDashedMaterial Create(string templateName) {
    IntPtr cPtr = AnyCADPINVOKE.LineDashedMaterial_Create(templateName);
    LineDashedMaterial ret = (cPtr == IntPtr.Zero) ? null : new LineDashedMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScale(float val) {
    AnyCADPINVOKE.LineDashedMaterial_SetScale(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetScale() {
    float ret = AnyCADPINVOKE.LineDashedMaterial_GetScale(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDashSize(float val) {
    AnyCADPINVOKE.LineDashedMaterial_SetDashSize(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDashSize() {
    float ret = AnyCADPINVOKE.LineDashedMaterial_GetDashSize(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTotalSize(float val) {
    AnyCADPINVOKE.LineDashedMaterial_SetTotalSize(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetTotalSize() {
    float ret = AnyCADPINVOKE.LineDashedMaterial_GetTotalSize(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
