/*
 * Wraps a native scene that holds scene nodes by ulong id. It supports lookup by node id or user
 * id, removal, clearing, an iterator and a world transform. Like the other derived wrappers, it
 * passes an upcast pointer to GfxObject and deletes its own pointer before the base releases. Node
 * lookups build a new owning wrapper on each call, while the box and matrix getters return
 * non-owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class Scene : GfxObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Scene(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Scene_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Scene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Scene(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer; otherwise it returns a new owning
  /// Scene separate from obj, so disposing one does not zero the other's handle.
  /// </summary>
  public static Scene Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.Scene_Cast(GfxObject.getCPtr(obj));
    Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Scene() : this(AnyCADPINVOKE.new_Scene(), true) {
  }

  /// <summary>
  /// Built with ownership false, so disposing the AABox never deletes the native box, whose
  /// lifetime stays with the native side.
  /// </summary>
  public AABox GetWorldBBox() {
    AABox ret = new AABox(AnyCADPINVOKE.Scene_GetWorldBBox(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4 GetWorldTransform() {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.Scene_GetWorldTransform(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is passed by handle; a null val sends a zero pointer.
  /// </summary>
  public void SetWorldTransform(Matrix4 val) {
    AnyCADPINVOKE.Scene_SetWorldTransform(swigCPtr, Matrix4.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetPickable() { bool ret = AnyCADPINVOKE.Scene_GetPickable(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetPickable(bool val) { AnyCADPINVOKE.Scene_SetPickable(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  public ulong GetUserId() { ulong ret = AnyCADPINVOKE.Scene_GetUserId(swigCPtr); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void SetUserId(ulong val) { AnyCADPINVOKE.Scene_SetUserId(swigCPtr, val); if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The iterator wrapper owns its native iterator, so disposing it deletes that iterator.
  /// </summary>
  public SceneNodeIterator CreateIterator() {
    IntPtr cPtr = AnyCADPINVOKE.Scene_CreateIterator(swigCPtr);
    SceneNodeIterator ret = (cPtr == IntPtr.Zero) ? null : new SceneNodeIterator(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the id that the native scene assigns to the node; keep it for RemoveNode and FindNode
  /// by id.
  /// </summary>
  public ulong AddNode(SceneNode node) {
    ulong ret = AnyCADPINVOKE.Scene_AddNode(swigCPtr, SceneNode.getCPtr(node));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two overloads reach different native entries, one by id and one by node handle, and each
  /// returns the native bool unchanged.
  /// </summary>
  public bool RemoveNode(ulong nodeId) {
    bool ret = AnyCADPINVOKE.Scene_RemoveNode__SWIG_0(swigCPtr, nodeId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RemoveNode(SceneNode node) {
    bool ret = AnyCADPINVOKE.Scene_RemoveNode__SWIG_1(swigCPtr, SceneNode.getCPtr(node));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native pointer in a new SceneNode, so two lookups of the same id yield
  /// distinct .NET objects that differ by reference; the result is null when the native side
  /// returns zero.
  /// </summary>
  public SceneNode FindNode(ulong nodeId) {
    IntPtr cPtr = AnyCADPINVOKE.Scene_FindNode(swigCPtr, nodeId);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SceneNode FindNodeByUserId(ulong userId) {
    IntPtr cPtr = AnyCADPINVOKE.Scene_FindNodeByUserId(swigCPtr, userId);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    AnyCADPINVOKE.Scene_Clear(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// viewScale is passed by handle, and nothing here checks it for null.
  /// </summary>
  public void UpdateWorld(Matrix4 viewScale) {
    AnyCADPINVOKE.Scene_UpdateWorld(swigCPtr, Matrix4.getCPtr(viewScale));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
