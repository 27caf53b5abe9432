/*
 * Lets managed code use a native clip that moves a scene node, exposed as a RigidAnimationClip. It
 * can be built from an offset vector, or from a direction plus a distance, each through its own
 * native constructor. Its direction, distance and node can be read and changed later. Ownership is
 * split as in the other clip types: the base holds an owning upcast pointer, and this class holds
 * the derived pointer and flag. Play and Reset are overridden, and every native call rethrows a
 * stored native exception.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MoveAnimationClip : RigidAnimationClip {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership of the derived pointer, kept separate from the base's flag.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MoveAnimationClip(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MoveAnimationClip_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MoveAnimationClip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MoveAnimationClip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called under the same lock after the derived cleanup, even when the derived handle was
      // already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Offset form, sent to the first native constructor, with the times passed unchecked.
  /// </summary>
  public MoveAnimationClip(SceneNode node, Vector3 offset, float startTime, float endTime) : this(AnyCADPINVOKE.new_MoveAnimationClip__SWIG_0(SceneNode.getCPtr(node), Vector3.getCPtr(offset), startTime, endTime), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Direction and distance form, sent to a separate native constructor.
  /// </summary>
  public MoveAnimationClip(SceneNode node, Vector3 dir, float distance, float startTime, float endTime) : this(AnyCADPINVOKE.new_MoveAnimationClip__SWIG_1(SceneNode.getCPtr(node), Vector3.getCPtr(dir), distance, startTime, endTime), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetDirection() {
    // Non-owning wrapper, unlike GetNode, and not checked for a zero pointer.
    Vector3 ret = new Vector3(AnyCADPINVOKE.MoveAnimationClip_GetDirection(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDirection(Vector3 val) {
    AnyCADPINVOKE.MoveAnimationClip_SetDirection(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDistance() {
    float ret = AnyCADPINVOKE.MoveAnimationClip_GetDistance(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDistance(float val) {
    // The value goes to the native clip unchanged, with no range check here.
    AnyCADPINVOKE.MoveAnimationClip_SetDistance(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneNode GetNode() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MoveAnimationClip_GetNode(swigCPtr);
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNode(SceneNode val) {
    AnyCADPINVOKE.MoveAnimationClip_SetNode(swigCPtr, SceneNode.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool Play(float time) {
    // time is forwarded as given, and the flag comes from the native Play.
    bool ret = AnyCADPINVOKE.MoveAnimationClip_Play(swigCPtr, time);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Overrides the base Reset with the native reset for this clip type.
    AnyCADPINVOKE.MoveAnimationClip_Reset(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
