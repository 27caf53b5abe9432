/*
 * Wraps a native basic material and exposes its morph-target flag, colour texture and billboard
 * flag. Instances come from Create with a template name, or from Cast on an existing graphics
 * object. It keeps a typed handle beside the upcast handle owned by the material base class. Every
 * call forwards to native code and rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class BasicMaterial : MaterialInstance {
  /// <summary>
  /// Hides the base handle with the material-typed pointer used by every native call here.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// Cleared before deletion so this class deletes the native material at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer. cMemoryOwn governs only the typed pointer kept here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public BasicMaterial(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.BasicMaterial_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(BasicMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // After the first Dispose the handle is zero, so later calls only reach the base Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_BasicMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static BasicMaterial Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.BasicMaterial_Cast(GfxObject.getCPtr(obj));
    // Returns null when obj is not a basic material on the native side, and an owning wrapper
    // otherwise.
    BasicMaterial ret = (cPtr == IntPtr.Zero) ? null : new BasicMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMorphTargets(bool val) {
    AnyCADPINVOKE.BasicMaterial_SetMorphTargets(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMorphTargets() {
    bool ret = AnyCADPINVOKE.BasicMaterial_GetMorphTargets(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColorMap(Texture map) {
    // The texture goes to native code by handle. Passing null relies on Texture.getCPtr for what
    // handle is sent.
    AnyCADPINVOKE.BasicMaterial_SetColorMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetColorMap() {
    IntPtr cPtr = AnyCADPINVOKE.BasicMaterial_GetColorMap(swigCPtr);
    // Each call builds a new owning Texture wrapper. It returns null when no texture pointer comes
    // back.
    Texture ret = (cPtr == IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBillboard() {
    bool ret = AnyCADPINVOKE.BasicMaterial_GetBillboard(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBillboard(bool bEnabled) {
    AnyCADPINVOKE.BasicMaterial_SetBillboard(swigCPtr, bEnabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public static BasicMaterial Create(string templateName) {
    // The template name goes to native code as given. A zero result yields null, so an unknown
    // name surfaces as null unless the native side reports an exception.
    IntPtr cPtr = AnyCADPINVOKE.BasicMaterial_Create(templateName);
    BasicMaterial ret = (cPtr == IntPtr.Zero) ? null : new BasicMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
