/*
 * Wraps a native axis scene node built from a radius and a per-axis length vector. It adds
 * per-axis text labels, a text toggle and arrow display on top of the shared handle and ownership
 * scheme. The base class always owns the upcast pointer, while this class deletes its own typed
 * pointer only when it was created with ownership. Every method forwards to native code and
 * rethrows any exception left pending there, so managed callers see native failures as ordinary
 * exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class AxisWidget : GeneralSceneNode {
  /// <summary>
  /// Typed handle that hides the base field. It becomes zero after Dispose.
  /// </summary>
  private new HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn and cleared just before the native delete, so repeated Dispose calls do
  /// nothing.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always told it owns the upcast pointer, whatever cMemoryOwn is.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AxisWidget(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.AxisWidget_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AxisWidget obj) {
    // Mapping null to a zero handle lets a native call receive a null pointer instead of the
    // wrapper throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_AxisWidget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, so the base releases its upcast handle even after this class has
      // already cleared its own.
      base.Dispose(disposing);
    }
  }

  public static AxisWidget Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.AxisWidget_Cast(GfxObject.getCPtr(obj));
    // Null when the native cast returns zero. A successful cast gets an owning wrapper.
    AxisWidget ret = (cPtr == IntPtr.Zero) ? null : new AxisWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong GetTargetId() {
    ulong ret = AnyCADPINVOKE.AxisWidget_GetTargetId(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetRadius() {
    float ret = AnyCADPINVOKE.AxisWidget_GetRadius(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetLength() {
    // Returns the vector with the ownership flag false, while AxWidget's length getter passes
    // true.
    Vector3 ret = new Vector3(AnyCADPINVOKE.AxisWidget_GetLength(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GroupSceneNode GetNodes() {
    IntPtr cPtr = AnyCADPINVOKE.AxisWidget_GetNodes(swigCPtr);
    // Null when the native group pointer is zero. Otherwise each call gives a new owning wrapper.
    GroupSceneNode ret = (cPtr == IntPtr.Zero) ? null : new GroupSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AxisWidget Create(float radius, Vector3 length) {
    // A zero native result becomes null, so callers must check before use.
    IntPtr cPtr = AnyCADPINVOKE.AxisWidget_Create(radius, Vector3.getCPtr(length));
    AxisWidget ret = (cPtr == IntPtr.Zero) ? null : new AxisWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ShowText(bool bShow) {
    // Only toggles text visibility. The label strings themselves are set by the three methods
    // below.
    AnyCADPINVOKE.AxisWidget_ShowText(swigCPtr, bShow);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextForAxisX(string text) {
    // The managed string is handed directly to the native call. The X, Y and Z setters differ only
    // in which native entry point they use.
    AnyCADPINVOKE.AxisWidget_SetTextForAxisX(swigCPtr, text);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextForAxisY(string text) {
    AnyCADPINVOKE.AxisWidget_SetTextForAxisY(swigCPtr, text);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextForAxisZ(string text) {
    AnyCADPINVOKE.AxisWidget_SetTextForAxisZ(swigCPtr, text);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ShowArrow(ulong userId) {
    AnyCADPINVOKE.AxisWidget_ShowArrow(swigCPtr, userId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public AxisWidget CloneAxisWidget() {
    // Returns a copy typed as this widget. Clone below gives the copy only as a SceneNode.
    IntPtr cPtr = AnyCADPINVOKE.AxisWidget_CloneAxisWidget(swigCPtr);
    AxisWidget ret = (cPtr == IntPtr.Zero) ? null : new AxisWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.AxisWidget_Clone(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
