/*
 * Wraps a native axis scene node. Through it, managed code can create the node with per-axis
 * lengths, read its target id and child node group, show an arrow, and copy or release the node.
 * Like the other node wrappers, it keeps its own typed handle alongside the upcast handle the base
 * class owns. Each call forwards to native code and rethrows any pending native exception before
 * returning.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class AxWidget : GeneralSceneNode {
  /// <summary>
  /// Typed pointer that hides the base field. Every native call in this class uses it.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so the object is released at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer. cMemoryOwn applies only to this class's typed
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AxWidget(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.AxWidget_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AxWidget obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed, so only the base cleanup runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_AxWidget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static AxWidget Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.AxWidget_Cast(GfxObject.getCPtr(obj));
    // A zero result, for example when obj is not this widget type, gives null rather than an empty
    // wrapper.
    AxWidget ret = (cPtr == IntPtr.Zero) ? null : new AxWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong GetTargetId() {
    ulong ret = AnyCADPINVOKE.AxWidget_GetTargetId(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTargetId(ulong val) {
    AnyCADPINVOKE.AxWidget_SetTargetId(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetLength() {
    // Unlike the length getter in AxisWidget, this passes true, so the returned vector wrapper
    // owns its native vector.
    Vector3 ret = new Vector3(AnyCADPINVOKE.AxWidget_GetLength(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GroupSceneNode GetNodes() {
    IntPtr cPtr = AnyCADPINVOKE.AxWidget_GetNodes(swigCPtr);
    // Each call wraps the returned group in a new owning wrapper, or returns null when the native
    // side gives a zero pointer.
    GroupSceneNode ret = (cPtr == IntPtr.Zero) ? null : new GroupSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AxWidget Create(Vector3 length, byte lineWidth, bool depthTest) {
    // The length vector is passed by handle, and lineWidth is a byte, so widths run from 0 to 255.
    IntPtr cPtr = AnyCADPINVOKE.AxWidget_Create__SWIG_0(Vector3.getCPtr(length), lineWidth, depthTest);
    AxWidget ret = (cPtr == IntPtr.Zero) ? null : new AxWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AxWidget Create(Vector3 length, byte lineWidth) {
    // Same as the overload above, but without the depthTest argument. The native overload decides
    // the depth-test behaviour.
    IntPtr cPtr = AnyCADPINVOKE.AxWidget_Create__SWIG_1(Vector3.getCPtr(length), lineWidth);
    AxWidget ret = (cPtr == IntPtr.Zero) ? null : new AxWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ShowArrow(ulong userId) {
    AnyCADPINVOKE.AxWidget_ShowArrow(swigCPtr, userId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public AxWidget CloneAxWidget() {
    // Returns the copy typed as this widget. Clone below returns the copy only as a SceneNode.
    IntPtr cPtr = AnyCADPINVOKE.AxWidget_CloneAxWidget(swigCPtr);
    AxWidget ret = (cPtr == IntPtr.Zero) ? null : new AxWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.AxWidget_Clone(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
