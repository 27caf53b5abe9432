/*
 * Exposes a native sprite material held through an upcast pointer in the base MaterialInstance,
 * which is always marked as owned. This class keeps the derived pointer under its own ownership
 * flag. Cast and Create produce wrappers or null. The setters and getters forward color and alpha
 * textures, rotation, size attenuation and morph-target flags to the native material, each
 * rethrowing any exception the native side left pending.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class SpriteMaterial : MaterialInstance {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base wrapper is always told it owns the upcast pointer, whatever cMemoryOwn says.
  /// cMemoryOwn is stored in swigCMemOwnDerived and governs only the derived pointer deleted in
  /// Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SpriteMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.SpriteMaterial_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SpriteMaterial obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived pointer first, then lets MaterialInstance handle the upcast one. Both
  /// steps run inside the same lock on this object, so a concurrent Dispose cannot interleave them.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_SpriteMaterial(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer, otherwise an owning wrapper; a null
  /// obj is passed as a zero pointer.
  /// </summary>
  public static SpriteMaterial Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SpriteMaterial_Cast(GfxObject.getCPtr(obj));
    SpriteMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new SpriteMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// templateName goes to the native side unchanged; a zero result becomes null, so check it before
  /// use.
  /// </summary>
  public static SpriteMaterial Create(string templateName) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SpriteMaterial_Create(templateName);
    SpriteMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new SpriteMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColorMap(Texture map) {
    AnyCADPINVOKE.SpriteMaterial_SetColorMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native texture pointer in a new owning Texture, so two calls give two
  /// wrappers to dispose; GetAlphaMap does the same.
  /// </summary>
  public Texture GetColorMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SpriteMaterial_GetColorMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAlphaMap(Texture map) {
    AnyCADPINVOKE.SpriteMaterial_SetAlphaMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetAlphaMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SpriteMaterial_GetAlphaMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed through as a raw float with no range check on this side.
  /// </summary>
  public void SetRotation(float val) {
    AnyCADPINVOKE.SpriteMaterial_SetRotation(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRotation() {
    float ret = AnyCADPINVOKE.SpriteMaterial_GetRotation(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This flag and the morph-target flag are plain booleans sent to the native material, and the
  /// matching getters read the current value back.
  /// </summary>
  public void SetSizeAttenuation(bool val) {
    AnyCADPINVOKE.SpriteMaterial_SetSizeAttenuation(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetSizeAttenuation() {
    bool ret = AnyCADPINVOKE.SpriteMaterial_GetSizeAttenuation(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMorphTargets(bool val) {
    AnyCADPINVOKE.SpriteMaterial_SetMorphTargets(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMorphTargets() {
    bool ret = AnyCADPINVOKE.SpriteMaterial_GetMorphTargets(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
