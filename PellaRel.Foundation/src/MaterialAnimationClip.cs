/*
 * Lets managed code use a native clip that animates a scene node's face and edge materials,
 * exposed as a RigidAnimationClip. The constructor upcasts the native pointer for the base, which
 * always owns that upcast handle. This class keeps the derived pointer and its own ownership flag.
 * The getters and setters for duration, materials and node go straight to the native object, and
 * Play and Reset override the base. Every native call is followed by a check that rethrows a
 * stored native exception.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MaterialAnimationClip : RigidAnimationClip {
  /// <summary>
  /// Derived-typed pointer kept beside the base's upcast pointer, and only this class uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept apart from the base flag, because the base is always built as owning its upcast pointer.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MaterialAnimationClip(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MaterialAnimationClip_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MaterialAnimationClip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived pointer first and then lets the base release its own, all under one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MaterialAnimationClip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the derived handle is already zero, so the base cleanup gets its turn on
      // every Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The duration, startTime and endTime values go to the native constructor unchanged, with no
  /// range check here.
  /// </summary>
  public MaterialAnimationClip(SceneNode node, MaterialInstance faceMaterial, MaterialInstance edgeMaterial, float duration, float startTime, float endTime) : this(AnyCADPINVOKE.new_MaterialAnimationClip(SceneNode.getCPtr(node), MaterialInstance.getCPtr(faceMaterial), MaterialInstance.getCPtr(edgeMaterial), duration, startTime, endTime), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDuration() {
    float ret = AnyCADPINVOKE.MaterialAnimationClip_GetDuration(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDuration(float val) {
    AnyCADPINVOKE.MaterialAnimationClip_SetDuration(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialInstance GetFaceMaterial() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MaterialAnimationClip_GetFaceMaterial(swigCPtr);
    // Each call returns a new owning wrapper, or null for a zero pointer.
    MaterialInstance ret = (cPtr == global::System.IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFaceMaterial(MaterialInstance val) {
    // Passing null sends a zero handle to the native side.
    AnyCADPINVOKE.MaterialAnimationClip_SetFaceMaterial(swigCPtr, MaterialInstance.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialInstance GetEdgeMaterial() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MaterialAnimationClip_GetEdgeMaterial(swigCPtr);
    MaterialInstance ret = (cPtr == global::System.IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEdgeMaterial(MaterialInstance val) {
    AnyCADPINVOKE.MaterialAnimationClip_SetEdgeMaterial(swigCPtr, MaterialInstance.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneNode GetNode() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MaterialAnimationClip_GetNode(swigCPtr);
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNode(SceneNode val) {
    AnyCADPINVOKE.MaterialAnimationClip_SetNode(swigCPtr, SceneNode.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool Play(float time) {
    // time is forwarded as given, and the returned flag comes from the native Play.
    bool ret = AnyCADPINVOKE.MaterialAnimationClip_Play(swigCPtr, time);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Overrides the base Reset with the native material-clip reset.
    AnyCADPINVOKE.MaterialAnimationClip_Reset(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
