/*
 * Wraps a native pick item made of an object id, a sub-object tag, an intersection point and a
 * scene node. It also offers queries such as node id, root node, user id, position, shape type and
 * indices. Getters differ in ownership: GetPoint returns a non-owning wrapper, while GetObjectId,
 * GetPosition, GetNode and GetRootNode return owning ones. Pending native exceptions are checked
 * only after the two argument-taking constructors, SetPoint, SetNode, SetObjectId and IsEqual.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class PickedItem : global::System.IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PickedItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PickedItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PickedItem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_PickedItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PickedItem() : this(AnyCADPINVOKE.new_PickedItem__SWIG_0(), true) {
  }

  /// <summary>
  /// A parameter here shares the name ObjectId with its type. C#'s same-name rule still lets
  /// ObjectId.getCPtr bind to the type's static method.
  /// </summary>
  public PickedItem(ObjectId ObjectId, ulong tag, IntersectPoint point) : this(AnyCADPINVOKE.new_PickedItem__SWIG_1(ObjectId.getCPtr(ObjectId), tag, IntersectPoint.getCPtr(point)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public PickedItem(SceneNode node, IntersectPoint point) : this(AnyCADPINVOKE.new_PickedItem__SWIG_2(SceneNode.getCPtr(node), IntersectPoint.getCPtr(point)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntersectPoint GetPoint() {
    // This wrapper is non-owning, so disposing it never deletes the native point.
    return new IntersectPoint(AnyCADPINVOKE.PickedItem_GetPoint(swigCPtr), false);
  }

  public void SetPoint(IntersectPoint val) {
    AnyCADPINVOKE.PickedItem_SetPoint(swigCPtr, IntersectPoint.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneNode GetNode() {
    // A zero pointer yields null; otherwise each call makes a new SceneNode wrapper that owns its
    // pointer.
    IntPtr cPtr = AnyCADPINVOKE.PickedItem_GetNode(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    return ret;
  }

  public void SetNode(SceneNode val) {
    AnyCADPINVOKE.PickedItem_SetNode(swigCPtr, SceneNode.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }


  public ObjectId GetObjectId() {
    // Returns an owning wrapper, unlike PickCaster.GetObjectId, which returns a non-owning one.
    return new ObjectId(AnyCADPINVOKE.PickedItem_GetObjectId(swigCPtr), true);
  }

  public void SetObjectId(ObjectId val) {
    AnyCADPINVOKE.PickedItem_SetObjectId(swigCPtr, ObjectId.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong GetSubObjectTag() {
    return AnyCADPINVOKE.PickedItem_GetSubObjectTag(swigCPtr);
  }

  public void SetSubObjectTag(ulong val) {
    AnyCADPINVOKE.PickedItem_SetSubObjectTag(swigCPtr, val);
  }

  public bool IsNull() {
    return AnyCADPINVOKE.PickedItem_IsNull(swigCPtr);
  }

  public uint GetNodeId() {
    return AnyCADPINVOKE.PickedItem_GetNodeId(swigCPtr);
  }

  public SceneNode GetRootNode() {
    IntPtr cPtr = AnyCADPINVOKE.PickedItem_GetRootNode(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    return ret;
  }

  public ulong GetUserId() {
    return AnyCADPINVOKE.PickedItem_GetUserId(swigCPtr);
  }

  public Vector3 GetPosition() {
    return new Vector3(AnyCADPINVOKE.PickedItem_GetPosition(swigCPtr), true);
  }

  public bool IsEqual(PickedItem other) {
    // A null other is passed as a zero handle rather than failing in managed code.
    bool ret = AnyCADPINVOKE.PickedItem_IsEqual(swigCPtr, PickedItem.getCPtr(other));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EnumShapeFilter GetShapeType() {
    // The native int is cast straight to the enum, so a value with no named member comes through
    // as its raw number.
    return (EnumShapeFilter)AnyCADPINVOKE.PickedItem_GetShapeType(swigCPtr);
  }

  public void SetShapeType(EnumShapeFilter filter) {
    AnyCADPINVOKE.PickedItem_SetShapeType(swigCPtr, (int)filter);
  }

  public int GetShapeIndex() {
    return AnyCADPINVOKE.PickedItem_GetShapeIndex(swigCPtr);
  }

  public int GetTopoShapeId() {
    return AnyCADPINVOKE.PickedItem_GetTopoShapeId(swigCPtr);
  }

  public int GetPrimitiveIndex() {
    return AnyCADPINVOKE.PickedItem_GetPrimitiveIndex(swigCPtr);
  }


  /// <summary>
  /// Takes a raw uint filter, while SetShapeType takes the enum.
  /// </summary>
  public void ResetByFilter(uint filter) {
    AnyCADPINVOKE.PickedItem_ResetByFilter(swigCPtr, filter);
  }

}

}
