/*
 * Wraps a native clip that rotates a scene node by an angle about a direction between a start time
 * and an end time, optionally with an extra position vector. It derives from a rigid animation
 * clip wrapper and keeps its own handle beside the one given to the base class. Members declared
 * here use this class's pointer, while inherited members use the upcast one. Play and Reset
 * override the base members and forward to the rotate clip's native entry points.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class RotateAnimationClip : RigidAnimationClip {
  /// <summary>
  /// Pointer to the derived native object, kept apart from the upcast pointer held by the base
  /// class.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RotateAnimationClip(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.RotateAnimationClip_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(RotateAnimationClip obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle first, then calls base.Dispose inside the same lock, so both
  /// layers are torn down in one locked step.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_RotateAnimationClip(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This form passes no position vector. The six-argument form below adds one before the
  /// direction.
  /// </summary>
  public RotateAnimationClip(SceneNode node, Vector3 dir, float angle, float startTime, float endTime) : this(AnyCADPINVOKE.new_RotateAnimationClip__SWIG_0(SceneNode.getCPtr(node), Vector3.getCPtr(dir), angle, startTime, endTime), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public RotateAnimationClip(SceneNode node, Vector3 position, Vector3 dir, float angle, float startTime, float endTime) : this(AnyCADPINVOKE.new_RotateAnimationClip__SWIG_1(SceneNode.getCPtr(node), Vector3.getCPtr(position), Vector3.getCPtr(dir), angle, startTime, endTime), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetDirection() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.RotateAnimationClip_GetDirection(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDirection(Vector3 val) {
    AnyCADPINVOKE.RotateAnimationClip_SetDirection(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetAngle() {
    float ret = AnyCADPINVOKE.RotateAnimationClip_GetAngle(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAngle(float val) {
    AnyCADPINVOKE.RotateAnimationClip_SetAngle(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneNode GetNode() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.RotateAnimationClip_GetNode(swigCPtr);
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNode(SceneNode val) {
    AnyCADPINVOKE.RotateAnimationClip_SetNode(swigCPtr, SceneNode.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool Play(float time) {
    // Returns the native result for the given time unchanged.
    bool ret = AnyCADPINVOKE.RotateAnimationClip_Play(swigCPtr, time);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    AnyCADPINVOKE.RotateAnimationClip_Reset(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
