/*
 * Lets managed code use a native clip that moves a scene node between a start and an end Matrix4
 * over a time span, exposed as a RigidAnimationClip. Construction and cleanup use the same split
 * as the other clip types. The base holds an owning upcast pointer, this class keeps the derived
 * pointer and its own flag, and Dispose releases the derived pointer before the base. The matrix
 * getters return non-owning wrappers, while the node getter returns an owning one. Play is
 * overridden, and Reset is left to the base.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MatrixAnimationClip : RigidAnimationClip {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tracks ownership of the derived pointer only; the base was constructed as owning its upcast
  /// pointer.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MatrixAnimationClip(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MatrixAnimationClip_SWIGSmartPtrUpcast(cPtr), true) {
    // Only the derived ownership follows cMemoryOwn, and the base always gets true.
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(MatrixAnimationClip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MatrixAnimationClip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even if the derived handle was already zero, so the base handle is released too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The node and both matrices go across by handle, and the times are passed unchanged.
  /// </summary>
  public MatrixAnimationClip(SceneNode node, Matrix4 startTrf, Matrix4 endTrf, float startTime, float endTime) : this(AnyCADPINVOKE.new_MatrixAnimationClip(SceneNode.getCPtr(node), Matrix4.getCPtr(startTrf), Matrix4.getCPtr(endTrf), startTime, endTime), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4 GetStartMatrix() {
    // Ownership false, unlike GetNode, and with no zero check, so disposing this Matrix4 wrapper
    // is not meant to free native memory.
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.MatrixAnimationClip_GetStartMatrix(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartMatrix(Matrix4 val) {
    AnyCADPINVOKE.MatrixAnimationClip_SetStartMatrix(swigCPtr, Matrix4.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4 GetEndMatrix() {
    // Wrapped the same non-owning way as GetStartMatrix.
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.MatrixAnimationClip_GetEndMatrix(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndMatrix(Matrix4 val) {
    AnyCADPINVOKE.MatrixAnimationClip_SetEndMatrix(swigCPtr, Matrix4.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneNode GetNode() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MatrixAnimationClip_GetNode(swigCPtr);
    // An owning wrapper, or null for a zero pointer.
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNode(SceneNode val) {
    AnyCADPINVOKE.MatrixAnimationClip_SetNode(swigCPtr, SceneNode.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool Play(float time) {
    // Returns the native Play result for the given time, and a stored native error throws instead.
    bool ret = AnyCADPINVOKE.MatrixAnimationClip_Play(swigCPtr, time);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
