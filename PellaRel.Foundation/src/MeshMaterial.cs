/*
 * Wraps a native mesh material through AnyCADPINVOKE calls and exposes its texture slots (color,
 * Enviornment, Ao, light, emissive, bump, normal, displacement, alpha), their scalar strengths,
 * normal-map settings and three boolean flags as paired Set/Get methods. Every accessor passes
 * swigCPtr, the handle this class keeps for its own level. The base class gets a separately
 * converted pointer from the constructor. After each native call the wrapper checks
 * SWIGPendingException and rethrows any error recorded during that call, so native failures reach
 * callers as C# exceptions. Dispose releases this level's native object first and then hands off
 * to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MeshMaterial : MaterialInstance {
  /// <summary>
  /// Native handle for this class's level, used by every accessor below; it is zeroed by Dispose.
  /// Pairing the pointer with this wrapper in a HandleRef keeps the wrapper from being collected
  /// while a native call that uses it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete its native object. It is separate from the base
  /// class's ownership, because the constructor always passes true to the base.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the pointer returned by MeshMaterial_SWIGSmartPtrUpcast and is always given
  /// ownership of it. cMemoryOwn governs only this level's handle, so with false, Dispose here
  /// skips delete_MeshMaterial while the base is still set up as owner.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MeshMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MeshMaterial_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it can take a null reference. A null wrapper yields a zero handle instead of
  /// throwing NullReferenceException, so callers can pass a possibly null wrapper straight to
  /// native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(MeshMaterial obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// lock(this) keeps two concurrent Dispose calls from both seeing the handle as live. Once the
  /// handle is zeroed, later calls skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before delete_MeshMaterial, so a repeated or re-entrant call can
          // never delete the same native object twice.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MeshMaterial(swigCPtr);
        }
        // Zeroed even when this wrapper did not own the object, so no accessor can reach a pointer
        // that another owner may have freed.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This level is released first. base.Dispose runs on every path, including when this handle
      // was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero result from the native cast becomes null rather than an exception. A non-zero result is
  /// wrapped with ownership, and each call builds a new wrapper, so casting the same object twice
  /// gives two distinct C# instances.
  /// </summary>
  public new static MeshMaterial Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshMaterial_Cast(GfxObject.getCPtr(obj));
    MeshMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeshMaterial(cPtr, true);
    // The check runs after the wrapper is built, so an error raised during the native cast is
    // thrown instead of ret being returned.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper does no validation of map. Whatever Texture.getCPtr produces is forwarded
  /// unchanged.
  /// </summary>
  public void SetColorMap(Texture map) {
    AnyCADPINVOKE.MeshMaterial_SetColorMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the slot's native pointer is zero, and otherwise a new owning Texture on
  /// every call. Two calls for the same slot therefore never return reference-equal objects.
  /// </summary>
  public Texture GetColorMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshMaterial_GetColorMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Enviornment spelling is also part of the native entry point name, so callers must use it
  /// exactly as written.
  /// </summary>
  public void SetEnviornmentMap(Texture map) {
    AnyCADPINVOKE.MeshMaterial_SetEnviornmentMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetEnviornmentMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshMaterial_GetEnviornmentMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float is forwarded unchanged. This wrapper does no clamping or range check.
  /// </summary>
  public void SetRefractionRatio(float val) {
    AnyCADPINVOKE.MeshMaterial_SetRefractionRatio(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRefractionRatio() {
    float ret = AnyCADPINVOKE.MeshMaterial_GetRefractionRatio(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAoMap(Texture map) {
    AnyCADPINVOKE.MeshMaterial_SetAoMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetAoMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshMaterial_GetAoMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other intensity setters, the value goes straight to native code with no range check
  /// here.
  /// </summary>
  public void SetAoMapIntensity(float val) {
    AnyCADPINVOKE.MeshMaterial_SetAoMapIntensity(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetAoMapIntensity() {
    float ret = AnyCADPINVOKE.MeshMaterial_GetAoMapIntensity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLightMap(Texture map) {
    AnyCADPINVOKE.MeshMaterial_SetLightMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetLightMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshMaterial_GetLightMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLightMapIntensity(float val) {
    AnyCADPINVOKE.MeshMaterial_SetLightMapIntensity(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetLightMapIntensity() {
    float ret = AnyCADPINVOKE.MeshMaterial_GetLightMapIntensity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the vector's native handle is passed. No copy of its components is made on the C# side.
  /// </summary>
  public void SetEmissive(Vector3 val) {
    AnyCADPINVOKE.MeshMaterial_SetEmissive(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the texture getters, there is no zero check: the returned pointer is always wrapped
  /// with ownership, so every call yields a new Vector3 object.
  /// </summary>
  public Vector3 GetEmissive() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.MeshMaterial_GetEmissive(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEmissiveIntensity(float val) {
    AnyCADPINVOKE.MeshMaterial_SetEmissiveIntensity(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetEmissiveIntensity() {
    float ret = AnyCADPINVOKE.MeshMaterial_GetEmissiveIntensity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEmissiveMap(Texture map) {
    AnyCADPINVOKE.MeshMaterial_SetEmissiveMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetEmissiveMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshMaterial_GetEmissiveMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBumpMap(Texture map) {
    AnyCADPINVOKE.MeshMaterial_SetBumpMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetBumpMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshMaterial_GetBumpMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBumpScale(float val) {
    AnyCADPINVOKE.MeshMaterial_SetBumpScale(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetBumpScale() {
    float ret = AnyCADPINVOKE.MeshMaterial_GetBumpScale(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNormalMap(Texture map) {
    AnyCADPINVOKE.MeshMaterial_SetNormalMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetNormalMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshMaterial_GetNormalMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNormalScale(Vector2 val) {
    AnyCADPINVOKE.MeshMaterial_SetNormalScale(swigCPtr, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as GetEmissive: no zero check, and a new owning Vector2 is built on every call.
  /// </summary>
  public Vector2 GetNormalScale() {
    Vector2 ret = new Vector2(AnyCADPINVOKE.MeshMaterial_GetNormalScale(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNormalMapType(EnumNormalMapType val) {
    // The enum crosses to native code as its underlying int.
    AnyCADPINVOKE.MeshMaterial_SetNormalMapType(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is cast back with no range check, so a value the enum does not name comes back as an
  /// unnamed EnumNormalMapType value rather than an error.
  /// </summary>
  public EnumNormalMapType GetNormalMapType() {
    int ret = AnyCADPINVOKE.MeshMaterial_GetNormalMapType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumNormalMapType)ret;
  }

  public void SetDisplacementMap(Texture map) {
    AnyCADPINVOKE.MeshMaterial_SetDisplacementMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetDisplacementMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshMaterial_GetDisplacementMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDisplacementScale(float val) {
    AnyCADPINVOKE.MeshMaterial_SetDisplacementScale(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDisplacementScale() {
    float ret = AnyCADPINVOKE.MeshMaterial_GetDisplacementScale(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bias is a separate native value from the scale set by SetDisplacementScale. Each setter
  /// changes only its own value.
  /// </summary>
  public void SetDisplacementBias(float val) {
    AnyCADPINVOKE.MeshMaterial_SetDisplacementBias(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDisplacementBias() {
    float ret = AnyCADPINVOKE.MeshMaterial_GetDisplacementBias(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAlphaMap(Texture map) {
    AnyCADPINVOKE.MeshMaterial_SetAlphaMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetAlphaMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshMaterial_GetAlphaMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSkinning(bool val) {
    AnyCADPINVOKE.MeshMaterial_SetSkinning(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter reads from native code on every call and nothing is cached in the wrapper. The
  /// result therefore reflects changes made through any other wrapper of the same native material.
  /// </summary>
  public bool GetSkinning() {
    bool ret = AnyCADPINVOKE.MeshMaterial_GetSkinning(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMorphTargets(bool val) {
    AnyCADPINVOKE.MeshMaterial_SetMorphTargets(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMorphTargets() {
    bool ret = AnyCADPINVOKE.MeshMaterial_GetMorphTargets(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMorphNormals(bool val) {
    AnyCADPINVOKE.MeshMaterial_SetMorphNormals(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMorphNormals() {
    bool ret = AnyCADPINVOKE.MeshMaterial_GetMorphNormals(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
