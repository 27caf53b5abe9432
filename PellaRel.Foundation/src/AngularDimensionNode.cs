/*
 * Wraps a native angular dimension node: the node is defined by a center, a start point, an end
 * point and a text label, and is reached through a handle passed to AnyCADPINVOKE. Every call
 * hands that handle to the native side, then rethrows any exception the native code left pending.
 * Instances come from the 3D constructor, from Create with 2D points, or from Cast on a GfxObject,
 * and each takes ownership of the pointer it gets. Dispose releases this type's own handle before
 * the base class releases its reference.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class AngularDimensionNode : DimensionNode {
  /// <summary>
  /// Native handle for this type, cleared to zero once disposed; HandleRef keeps this wrapper
  /// reachable while a native call is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native object through this type's handle, kept apart from the base
  /// class's own flag.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(AngularDimensionNode obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // NullReferenceException.
    return  obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds a zero handle and skips the delete, so the native object is deleted
      // at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_AngularDimensionNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed even when this handle was already zero, so its reference is released
      // too.
      base.Dispose(disposing);
    }
  }

  public static AngularDimensionNode Cast(GfxObject obj) { 
    IntPtr cPtr = AnyCADPINVOKE.AngularDimensionNode_Cast(GfxObject.getCPtr(obj));
    // A zero pointer means the native cast failed, so Cast returns null; a non-zero result is
    // owned by the new wrapper.
    AngularDimensionNode ret = (cPtr == IntPtr.Zero) ? null : new AngularDimensionNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AngularDimensionNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.AngularDimensionNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public AngularDimensionNode(Vector3 center, Vector3 startPoint, Vector3 endPoint, string text) : this(AnyCADPINVOKE.new_AngularDimensionNode(Vector3.getCPtr(center), Vector3.getCPtr(startPoint), Vector3.getCPtr(endPoint), text), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetCenter() {
    // The vector wrapper is built with ownership false, so disposing it never deletes the native
    // vector.
    Vector3 ret = new Vector3(AnyCADPINVOKE.AngularDimensionNode_GetCenter(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCenter(Vector3 val) {
    AnyCADPINVOKE.AngularDimensionNode_SetCenter__SWIG_0(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetStartPoint() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.AngularDimensionNode_GetStartPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartPoint(Vector3 val) {
    AnyCADPINVOKE.AngularDimensionNode_SetStartPoint__SWIG_0(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetEndPoint() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.AngularDimensionNode_GetEndPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndPoint(Vector3 val) {
    AnyCADPINVOKE.AngularDimensionNode_SetEndPoint__SWIG_0(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetShowHandle() {
    bool ret = AnyCADPINVOKE.AngularDimensionNode_GetShowHandle(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShowHandle(bool val) {
    AnyCADPINVOKE.AngularDimensionNode_SetShowHandle(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vector2 overloads call the _SWIG_1 native entry points, separate from the Vector3 setters
  /// above.
  /// </summary>
  public void SetStartPoint(Vector2 pt) {
    AnyCADPINVOKE.AngularDimensionNode_SetStartPoint__SWIG_1(swigCPtr, Vector2.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEndPoint(Vector2 pt) {
    AnyCADPINVOKE.AngularDimensionNode_SetEndPoint__SWIG_1(swigCPtr, Vector2.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCenter(Vector2 pt) {
    AnyCADPINVOKE.AngularDimensionNode_SetCenter__SWIG_1(swigCPtr, Vector2.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextPosition(Vector2 pt) {
    AnyCADPINVOKE.AngularDimensionNode_SetTextPosition(swigCPtr, Vector2.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native node's Update.
  /// </summary>
  public override void Update() {
    AnyCADPINVOKE.AngularDimensionNode_Update(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.AngularDimensionNode_Clone(swigCPtr);
    // The copy is wrapped as a plain SceneNode, not an AngularDimensionNode, and the wrapper owns
    // it; a zero pointer gives null.
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 2D counterpart of the constructor; it returns null, not a wrapper, when the native side
  /// returns a zero pointer.
  /// </summary>
  public static AngularDimensionNode Create(Vector2 center, Vector2 start, Vector2 end, string text) {
    IntPtr cPtr = AnyCADPINVOKE.AngularDimensionNode_Create(Vector2.getCPtr(center), Vector2.getCPtr(start), Vector2.getCPtr(end), text);
    AngularDimensionNode ret = (cPtr == IntPtr.Zero) ? null : new AngularDimensionNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
