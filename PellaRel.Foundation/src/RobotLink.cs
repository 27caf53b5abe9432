/*
 * Wraps a native robot link, which ties a joint index to a bone scene node and carries a name, a
 * local transform, an inverse world matrix and a visual node. A link is built either empty or from
 * a joint index plus the bone's handle. Each accessor forwards the link's handle to native code
 * and rethrows any pending native exception. Ownership follows a handle-and-flag pair: a lock
 * guards the single delete, and the handle is zeroed afterwards.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class RobotLink : IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable for the length of each native call. It becomes zero once
  /// disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument, which is true for both public constructors. Dispose clears
  /// it before the native delete, so the link is freed once.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RobotLink(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(RobotLink obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RobotLink() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_RobotLink(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public RobotLink() : this(AnyCADPINVOKE.new_RobotLink__SWIG_0(), true) {
  }

  /// <summary>
  /// A null bone becomes a zero handle through getCPtr, so the native constructor receives a null
  /// node.
  /// </summary>
  public RobotLink(uint jointIdx, SceneNode bone) : this(AnyCADPINVOKE.new_RobotLink__SWIG_1(jointIdx, SceneNode.getCPtr(bone)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.RobotLink_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string val) {
    AnyCADPINVOKE.RobotLink_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4d GetLocalTransform() {
    Matrix4d ret = new Matrix4d(AnyCADPINVOKE.RobotLink_GetLocalTransform(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLocalTransform(Matrix4d val) {
    AnyCADPINVOKE.RobotLink_SetLocalTransform(swigCPtr, Matrix4d.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4d GetWorldInv() {
    // Like GetLocalTransform, this hands back a matrix wrapper created with ownership flag false.
    Matrix4d ret = new Matrix4d(AnyCADPINVOKE.RobotLink_GetWorldInv(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWorldInv(Matrix4d val) {
    AnyCADPINVOKE.RobotLink_SetWorldInv(swigCPtr, Matrix4d.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetJointIndex() {
    uint ret = AnyCADPINVOKE.RobotLink_GetJointIndex(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetJointIndex(uint val) {
    AnyCADPINVOKE.RobotLink_SetJointIndex(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneNode GetVisualNode() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.RobotLink_GetVisualNode(swigCPtr);
    // Returns null for a zero pointer. Otherwise the node wrapper is created with ownership flag
    // true.
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVisualNode(SceneNode node) {
    AnyCADPINVOKE.RobotLink_SetVisualNode(swigCPtr, SceneNode.getCPtr(node));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVisible(bool bShow) {
    AnyCADPINVOKE.RobotLink_SetVisible(swigCPtr, bShow);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4 GetWorldTransform() {
    // Unlike the other matrix getters, this one returns a Matrix4 rather than a Matrix4d. It is
    // still wrapped with ownership flag false.
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.RobotLink_GetWorldTransform(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RobotLink Clone() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.RobotLink_Clone(swigCPtr);
    // The clone is a distinct owning wrapper, and disposing it does not touch this link's handle.
    RobotLink ret = (cPtr == global::System.IntPtr.Zero) ? null : new RobotLink(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
