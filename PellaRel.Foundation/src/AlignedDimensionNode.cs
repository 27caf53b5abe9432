/*
 * Wraps a native aligned dimension node with two end points, an offset distance, label text and a
 * line-visibility flag, and forwards Update and Clone to native code. The wrapper keeps two
 * handles to the same object. One is its own typed pointer. The other, produced by
 * AlignedDimensionNode_SWIGSmartPtrUpcast, goes through the base chain, and the base always owns
 * it. Disposal runs down that chain: this class releases its pointer first, then DimensionNode's
 * Dispose handles the upcast one. Every call except the default constructor checks
 * SWIGPendingException afterwards and rethrows native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class AlignedDimensionNode : DimensionNode {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with ownership true regardless of cMemoryOwn; cMemoryOwn
  /// governs only this class's own handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AlignedDimensionNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.AlignedDimensionNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AlignedDimensionNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this class's handle first, then calls base.Dispose inside the same lock so the base
  /// releases its upcast pointer. Without the base call, that pointer would never be deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_AlignedDimensionNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise the new wrapper owns its
  /// pointer.
  /// </summary>
  public static AlignedDimensionNode Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.AlignedDimensionNode_Cast(GfxObject.getCPtr(obj));
    AlignedDimensionNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new AlignedDimensionNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AlignedDimensionNode() : this(AnyCADPINVOKE.new_AlignedDimensionNode__SWIG_0(), true) {
  }

  /// <summary>
  /// The start and end points pass by handle, while distance and text go straight to native code;
  /// native errors are rethrown after construction.
  /// </summary>
  public AlignedDimensionNode(Vector3 start, Vector3 end, float distance, string text) : this(AnyCADPINVOKE.new_AlignedDimensionNode__SWIG_1(Vector3.getCPtr(start), Vector3.getCPtr(end), distance, text), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point getters build their Vector3 with the ownership flag false.
  /// </summary>
  public Vector3 GetStartPoint() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.AlignedDimensionNode_GetStartPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartPoint(Vector3 val) {
    AnyCADPINVOKE.AlignedDimensionNode_SetStartPoint__SWIG_0(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetEndPoint() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.AlignedDimensionNode_GetEndPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndPoint(Vector3 val) {
    AnyCADPINVOKE.AlignedDimensionNode_SetEndPoint__SWIG_0(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDistance() {
    float ret = AnyCADPINVOKE.AlignedDimensionNode_GetDistance(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDistance(float val) {
    AnyCADPINVOKE.AlignedDimensionNode_SetDistance(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetShowLine() {
    bool ret = AnyCADPINVOKE.AlignedDimensionNode_GetShowLine(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShowLine(bool val) {
    AnyCADPINVOKE.AlignedDimensionNode_SetShowLine(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vector2 overloads of the point setters; native code decides how a 2D point is applied.
  /// </summary>
  public void SetStartPoint(Vector2 pt) {
    AnyCADPINVOKE.AlignedDimensionNode_SetStartPoint__SWIG_1(swigCPtr, Vector2.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEndPoint(Vector2 pt) {
    AnyCADPINVOKE.AlignedDimensionNode_SetEndPoint__SWIG_1(swigCPtr, Vector2.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Update() {
    AnyCADPINVOKE.AlignedDimensionNode_Update(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is wrapped as a plain owning SceneNode, so AlignedDimensionNode-specific methods
  /// cannot be reached through the returned reference. It is null when the native clone returns
  /// zero.
  /// </summary>
  public override SceneNode Clone() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.AlignedDimensionNode_Clone(swigCPtr);
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
