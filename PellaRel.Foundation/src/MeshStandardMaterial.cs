/*
 * Wraps a native standard material on top of MeshMaterial, adding roughness and metalness values
 * with their texture maps, plus an environment-map intensity. The constructor hands the
 * MeshStandardMaterial_SWIGSmartPtrUpcast result to MeshMaterial with ownership and keeps its own
 * handle for the methods declared here. Create takes a template name, and two Cast overloads
 * accept a GfxObject or a MaterialInstance; each returns null when native code yields zero.
 * Dispose deletes this level when owned, then passes control to MeshMaterial's Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MeshStandardMaterial : MeshMaterial {
  /// <summary>
  /// Used only by the accessors declared in this class. Inherited MeshMaterial methods use that
  /// class's handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MeshStandardMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MeshStandardMaterial_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(MeshStandardMaterial obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// lock(this) and clearing the flag before delete_MeshStandardMaterial prevent a double delete.
  /// base.Dispose always runs afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MeshStandardMaterial(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Uses the __SWIG_0 native entry point. A non-zero result becomes a new owning wrapper on each
  /// call.
  /// </summary>
  public new static MeshStandardMaterial Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshStandardMaterial_Cast__SWIG_0(GfxObject.getCPtr(obj));
    MeshStandardMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeshStandardMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// templateName is forwarded unchanged, and a zero native result comes back as null rather than
  /// an exception.
  /// </summary>
  public new static MeshStandardMaterial Create(string templateName) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshStandardMaterial_Create(templateName);
    MeshStandardMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeshStandardMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chosen when the argument's static type is MaterialInstance. It calls the distinct __SWIG_1
  /// entry point.
  /// </summary>
  public static MeshStandardMaterial Cast(MaterialInstance material) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshStandardMaterial_Cast__SWIG_1(MaterialInstance.getCPtr(material));
    MeshStandardMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeshStandardMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is forwarded unchanged. This wrapper applies no range check or clamping.
  /// </summary>
  public void SetRoughness(float val) {
    AnyCADPINVOKE.MeshStandardMaterial_SetRoughness(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRoughness() {
    float ret = AnyCADPINVOKE.MeshStandardMaterial_GetRoughness(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRoughnessMap(Texture map) {
    AnyCADPINVOKE.MeshStandardMaterial_SetRoughnessMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer, and otherwise a new owning Texture, so repeated calls are
  /// never reference-equal.
  /// </summary>
  public Texture GetRoughnessMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshStandardMaterial_GetRoughnessMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like SetRoughness, the value is forwarded unchanged with no range check here.
  /// </summary>
  public void SetMetalness(float val) {
    AnyCADPINVOKE.MeshStandardMaterial_SetMetalness(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMetalness() {
    float ret = AnyCADPINVOKE.MeshStandardMaterial_GetMetalness(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMetalnessMap(Texture map) {
    AnyCADPINVOKE.MeshStandardMaterial_SetMetalnessMap(swigCPtr, Texture.getCPtr(map));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same null-on-zero and new-wrapper-per-call behavior as GetRoughnessMap.
  /// </summary>
  public Texture GetMetalnessMap() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshStandardMaterial_GetMetalnessMap(swigCPtr);
    Texture ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The intensity lives on this level, while the environment texture itself is set through the
  /// inherited SetEnviornmentMap on MeshMaterial's handle.
  /// </summary>
  public void SetEnvMapIntensity(float val) {
    AnyCADPINVOKE.MeshStandardMaterial_SetEnvMapIntensity(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetEnvMapIntensity() {
    float ret = AnyCADPINVOKE.MeshStandardMaterial_GetEnvMapIntensity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
