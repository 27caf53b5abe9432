/*
 * Wraps a native linear dimension node that holds a start point, an end point, a location, an
 * angle, a text location, an on-plane flag and label text. Instances come from the Vector3
 * constructor, the static Create taking Vector2 points, or Cast. Point getters return Vector3
 * wrappers that do not own their native memory, while setters pass the given vector's handle
 * across. Update and Clone override the scene-node versions and forward to the native node. Every
 * call rethrows any native error queued during it.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class LinearDimensionNode : DimensionNode {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public LinearDimensionNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.LinearDimensionNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(LinearDimensionNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is dropped before the delete and the handle is zeroed afterwards. For
          // example, a second Dispose sees a zero handle and only calls base.Dispose.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_LinearDimensionNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  new public static LinearDimensionNode Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.LinearDimensionNode_Cast(GfxObject.getCPtr(obj));
    // A zero native result yields null. Otherwise the node is wrapped with ownership.
    LinearDimensionNode ret = (cPtr == IntPtr.Zero) ? null : new LinearDimensionNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native node is created first and then passed to the owning constructor, so this wrapper
  /// frees it on Dispose. The pending-error check can only run after the whole base chain has been
  /// built.
  /// </summary>
  public LinearDimensionNode(Vector3 start, Vector3 end, Vector3 location, float angle, string text) : this(AnyCADPINVOKE.new_LinearDimensionNode(Vector3.getCPtr(start), Vector3.getCPtr(end), Vector3.getCPtr(location), angle, text), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetStartPoint() {
    // Ownership is false, so disposing the returned Vector3 never deletes native memory. Reading a
    // value from it after this node is disposed is not covered by any shown code.
    Vector3 ret = new Vector3(AnyCADPINVOKE.LinearDimensionNode_GetStartPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartPoint(Vector3 val) {
    // The vector is passed by handle, so the native side receives the current contents of val at
    // call time.
    AnyCADPINVOKE.LinearDimensionNode_SetStartPoint(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetEndPoint() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.LinearDimensionNode_GetEndPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndPoint(Vector3 val) {
    AnyCADPINVOKE.LinearDimensionNode_SetEndPoint(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetLocation() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.LinearDimensionNode_GetLocation(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLocation(Vector3 val) {
    AnyCADPINVOKE.LinearDimensionNode_SetLocation(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetAngle() {
    // The angle travels unchanged in both directions, and its unit is set by the native node.
    float ret = AnyCADPINVOKE.LinearDimensionNode_GetAngle(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAngle(float val) {
    AnyCADPINVOKE.LinearDimensionNode_SetAngle(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOnPlane() {
    bool ret = AnyCADPINVOKE.LinearDimensionNode_GetOnPlane(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnPlane(bool val) {
    AnyCADPINVOKE.LinearDimensionNode_SetOnPlane(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetTextLocation() {
    // The text location is a separate point from the location, and it is returned through the same
    // non-owning Vector3 wrapper as the other getters.
    Vector3 ret = new Vector3(AnyCADPINVOKE.LinearDimensionNode_GetTextLocation(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextLocation(Vector3 val) {
    AnyCADPINVOKE.LinearDimensionNode_SetTextLocation(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Update() {
    // The override dispatches to the native LinearDimensionNode update through this layer's handle
    // rather than a base handle.
    AnyCADPINVOKE.LinearDimensionNode_Update(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.LinearDimensionNode_Clone(swigCPtr);
    // The clone is wrapped as a plain owning SceneNode, not as a LinearDimensionNode, so its
    // dimension-specific members are not available on the returned object. A zero result gives
    // null.
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static LinearDimensionNode Create(Vector2 start, Vector2 end, Vector2 location, float angle, string text) {
    // Unlike the constructor, this factory takes Vector2 points. It returns null when the native
    // side gives back no node.
    IntPtr cPtr = AnyCADPINVOKE.LinearDimensionNode_Create(Vector2.getCPtr(start), Vector2.getCPtr(end), Vector2.getCPtr(location), angle, text);
    LinearDimensionNode ret = (cPtr == IntPtr.Zero) ? null : new LinearDimensionNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
