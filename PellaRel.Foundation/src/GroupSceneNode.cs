/*
 * Wraps a native group scene node that holds child nodes. It can add children, remove or find them
 * by node id or user id, count them, clear them, iterate over them, clone the group, and pass a
 * parent matrix on through UpdateTransform. Each call hands the group's pointer to the native
 * interop layer, then rethrows any exception the native side left pending. Found nodes, iterators
 * and clones come back as new wrappers that own their native reference, or as null when the
 * pointer is zero.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GroupSceneNode : SceneNode {
  private HandleRef swigCPtr; private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the pointer converted to its own type, with ownership true. This class keeps the
  /// raw pointer under the caller's flag, so each level releases its own reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GroupSceneNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.GroupSceneNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GroupSceneNode obj) {
    // A null wrapper maps to a zero handle, so null reaches native code as a null pointer instead
    // of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock and the cleared flag stop the finalizer and an explicit Dispose from both deleting
    // the node. The base runs last, so its upcast reference outlives the group's.
    lock(this)  {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false; AnyCADPINVOKE.delete_GroupSceneNode(swigCPtr);
        } swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static GroupSceneNode Cast(GfxObject obj) {
    // A zero result from the native cast gives null rather than an exception.
    IntPtr cPtr = AnyCADPINVOKE.GroupSceneNode_Cast(GfxObject.getCPtr(obj)); GroupSceneNode ret = (cPtr == IntPtr.Zero) ? null : new GroupSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GroupSceneNode() : this(AnyCADPINVOKE.new_GroupSceneNode(), true) {
  }

  public SceneNodeIterator CreateIterator() {
    IntPtr cPtr = AnyCADPINVOKE.GroupSceneNode_CreateIterator(swigCPtr); SceneNodeIterator ret = (cPtr == IntPtr.Zero) ? null : new SceneNodeIterator(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddNode(SceneNode node) {
    AnyCADPINVOKE.GroupSceneNode_AddNode(swigCPtr, SceneNode.getCPtr(node));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool RemoveNode(ulong nodeId) {
    bool ret = AnyCADPINVOKE.GroupSceneNode_RemoveNode(swigCPtr, nodeId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SceneNode FindNode(ulong nodeId) {
    // The result is wrapped as a plain SceneNode whatever its native type, so use a type's Cast to
    // reach derived members.
    IntPtr cPtr = AnyCADPINVOKE.GroupSceneNode_FindNode(swigCPtr, nodeId); SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    AnyCADPINVOKE.GroupSceneNode_Clear(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneNode FindNodeByUserId(ulong userId) {
    IntPtr cPtr = AnyCADPINVOKE.GroupSceneNode_FindNodeByUserId(swigCPtr, userId); SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetCount() {
    uint ret = AnyCADPINVOKE.GroupSceneNode_GetCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void UpdateTransform(Matrix4 parent) {
    AnyCADPINVOKE.GroupSceneNode_UpdateTransform(swigCPtr, Matrix4.getCPtr(parent));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }
  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.GroupSceneNode_Clone(swigCPtr); SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
