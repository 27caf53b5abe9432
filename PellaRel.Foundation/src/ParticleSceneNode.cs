/*
 * Wraps a native particle scene node that holds seeds addressed by a uint seed id, each with its
 * own position and color. Every call passes the handle in swigCPtr to the native interop layer,
 * then rethrows any exception the native side left pending. This way a native error surfaces as a
 * managed exception right after the call that caused it. The base class receives an upcast
 * pointer, while this class keeps the raw pointer with its own ownership flag.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ParticleSceneNode : PrimitiveSceneNode {
  /// <summary>
  /// Hides the base field of the same name and holds the pointer exactly as passed in. Every method
  /// in this class sends this pointer, not the upcast one, to the native layer.
  /// </summary>
  internal new HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the node through the derived delete call. It is cleared before
  /// deleting, so a repeated Dispose cannot delete twice.
  /// </summary>
  internal bool swigCMemOwnDerived;

  /// <summary>
  /// The base always gets the upcast pointer with ownership true. The caller's cMemoryOwn only
  /// controls the derived delete in Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ParticleSceneNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ParticleSceneNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ParticleSceneNode obj) {
    // A null wrapper maps to a zero handle, so passing null hands the native call IntPtr.Zero
    // instead of failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock and the zero-handle check together mean two Dispose calls cannot both reach the
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_ParticleSceneNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock after the derived handle is cleared; the base holds the upcast
      // handle given in the constructor.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero native result yields null; otherwise the new wrapper owns the pointer.
  /// </summary>
  public static ParticleSceneNode Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.ParticleSceneNode_Cast(GfxObject.getCPtr(obj));
    ParticleSceneNode ret = (cPtr == IntPtr.Zero) ? null : new ParticleSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleSceneNode(uint seedCount, Vector3 color, float pointSize) : this(AnyCADPINVOKE.new_ParticleSceneNode(seedCount, Vector3.getCPtr(color), pointSize), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetSeedCount() {
    uint ret = AnyCADPINVOKE.ParticleSceneNode_GetSeedCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the constructor, this returns null when the native factory hands back a zero pointer.
  /// </summary>
  public static ParticleSceneNode Create(uint seedCount, Vector3 color, float pointSize) {
    IntPtr cPtr = AnyCADPINVOKE.ParticleSceneNode_Create(seedCount, Vector3.getCPtr(color), pointSize);
    ParticleSceneNode ret = (cPtr == IntPtr.Zero) ? null : new ParticleSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPosition(uint seedId, Vector3 position) {
    AnyCADPINVOKE.ParticleSceneNode_SetPosition(swigCPtr, seedId, Vector3.getCPtr(position));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetPosition(uint seedId) {
    // The vector is wrapped with ownership, so each call yields a separate object that the caller
    // disposes.
    Vector3 ret = new Vector3(AnyCADPINVOKE.ParticleSceneNode_GetPosition(swigCPtr, seedId), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ResetPositions(Vector3 pt) {
    AnyCADPINVOKE.ParticleSceneNode_ResetPositions(swigCPtr, Vector3.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetColors(Vector3 color) {
    AnyCADPINVOKE.ParticleSceneNode_ResetColors(swigCPtr, Vector3.getCPtr(color));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColor(uint seedId, Vector3 color) {
    AnyCADPINVOKE.ParticleSceneNode_SetColor(swigCPtr, seedId, Vector3.getCPtr(color));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetColor(uint seedId) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.ParticleSceneNode_GetColor(swigCPtr, seedId), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPointStyle(EnumPointStyle style) {
    AnyCADPINVOKE.ParticleSceneNode_SetPointStyle(swigCPtr, (int)style);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void UpdateBoundingBox() {
    AnyCADPINVOKE.ParticleSceneNode_UpdateBoundingBox(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is typed and wrapped as a plain SceneNode that owns the new pointer, or null when the
  /// native side returns zero.
  /// </summary>
  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.ParticleSceneNode_Clone(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
