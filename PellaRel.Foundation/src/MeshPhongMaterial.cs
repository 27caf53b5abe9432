/*
 * Wraps a native Phong material on top of MeshMaterial, adding specular color and map, shininess,
 * Env blending mode and reflectivity. Three wrapper levels each hold their own handle: the
 * constructor passes the MeshPhongMaterial_SWIGSmartPtrUpcast result to MeshMaterial, which
 * converts it again for its own base. Instances come from Create with a template name or from two
 * Cast overloads, each returning null when native code yields zero. Dispose deletes this level's
 * object, then MeshMaterial's Dispose runs.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MeshPhongMaterial : MeshMaterial {
  /// <summary>
  /// Used only by the Phong-specific accessors. Inherited methods such as SetColorMap go through
  /// MeshMaterial's own handle instead.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MeshPhongMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MeshPhongMaterial_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(MeshPhongMaterial obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs before MeshMaterial's Dispose through base.Dispose, so native objects are released from
  /// the most derived level down.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MeshPhongMaterial(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Maps to the __SWIG_0 native entry point and wraps a non-zero result with ownership.
  /// </summary>
  public new static MeshPhongMaterial Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshPhongMaterial_Cast__SWIG_0(GfxObject.getCPtr(obj));
    MeshPhongMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeshPhongMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native result for templateName is returned as null, not thrown.
  /// </summary>
  public new static MeshPhongMaterial Create(string templateName) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshPhongMaterial_Create(templateName);
    MeshPhongMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeshPhongMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An argument whose static type is MaterialInstance binds to this overload, which uses the
  /// separate __SWIG_1 native entry point.
  /// </summary>
  public static MeshPhongMaterial Cast(MaterialInstance material) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshPhongMaterial_Cast__SWIG_1(MaterialInstance.getCPtr(material));
    MeshPhongMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeshPhongMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSpecular(Vector3 val) {
    AnyCADPINVOKE.MeshPhongMaterial_SetSpecular(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always wraps the returned pointer with ownership and no zero check, giving a new Vector3 on
  /// every call.
  /// </summary>
  public Vector3 GetSpecular() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.MeshPhongMaterial_GetSpecular(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSpecularMap(Texture map) {
    AnyCADPINVOKE.MeshPhongMaterial_SetSpecularMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetSpecularMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshPhongMaterial_GetSpecularMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShininess(float val) {
    AnyCADPINVOKE.MeshPhongMaterial_SetShininess(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetShininess() {
    float ret = AnyCADPINVOKE.MeshPhongMaterial_GetShininess(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnvBlendingMode(EnumEnvBlendingMode val) {
    AnyCADPINVOKE.MeshPhongMaterial_SetEnvBlendingMode(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is cast back unchecked, so a value outside EnumEnvBlendingMode's named members passes
  /// through as is.
  /// </summary>
  public EnumEnvBlendingMode GetEnvBlendingMode() {
    int ret = AnyCADPINVOKE.MeshPhongMaterial_GetEnvBlendingMode(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumEnvBlendingMode)ret;
  }

  /// <summary>
  /// The float is forwarded unchanged, with no clamping in this wrapper.
  /// </summary>
  public void SetReflectivity(float val) {
    AnyCADPINVOKE.MeshPhongMaterial_SetReflectivity(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetReflectivity() {
    float ret = AnyCADPINVOKE.MeshPhongMaterial_GetReflectivity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
