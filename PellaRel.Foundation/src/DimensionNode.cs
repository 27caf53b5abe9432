/*
 * Wraps a native node that sits in the scene-node hierarchy as a kind of group node. Each instance
 * has two handles: the base class holds an upcast pointer that it owns, and this class holds the
 * original pointer with its own ownership flag, so disposal releases the derived handle first and
 * the base handle second. Font height, extension lengths, arrow style and length, material,
 * origin, axes, color, billboard text and text are read and written through matching native
 * getters and setters. Every native call is followed by a check that rethrows a pending native
 * error.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class DimensionNode : global::PellaRel.Foundation.GroupSceneNode {
  /// <summary>
  /// Pointer to the node as this derived type, kept apart from the upcast pointer the base class
  /// stores.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership of the derived pointer only; the base always owns its upcast pointer because the
  /// constructor passes true.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public DimensionNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.DimensionNode_SWIGSmartPtrUpcast(cPtr), true) {
	swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DimensionNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The derived handle is released and zeroed first; base.Dispose then runs inside the same
      // lock to release the base handle, so both are cleared before the lock is let go.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_DimensionNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  static public DimensionNode Cast(GfxObject obj) {
    IntPtr ret = AnyCADPINVOKE.DimensionNode_Cast(GfxObject.getCPtr(obj));
    // A zero result means the native side returned no node, and null is returned; otherwise the
    // new DimensionNode owns its pointer.
    DimensionNode r = (ret == IntPtr.Zero) ? null : new DimensionNode(ret, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public DimensionNode() : this(AnyCADPINVOKE.new_DimensionNode(), true) {
  }

  public float GetFontHeight() {
    float ret = AnyCADPINVOKE.DimensionNode_GetFontHeight(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFontHeight(float val) {
    AnyCADPINVOKE.DimensionNode_SetFontHeight(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetExtensionBeyond() {
    float ret = AnyCADPINVOKE.DimensionNode_GetExtensionBeyond(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetExtensionBeyond(float val) {
    AnyCADPINVOKE.DimensionNode_SetExtensionBeyond(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetExtensionOffset() {
    float ret = AnyCADPINVOKE.DimensionNode_GetExtensionOffset(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetExtensionOffset(float val) {
    AnyCADPINVOKE.DimensionNode_SetExtensionOffset(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumDimensionArrowStyle GetArrowStyle() {
    // The native side passes the style as an int, so it is cast to the enum here and back with
    // (int) in SetArrowStyle; an int outside the enum's named values still converts without error.
    EnumDimensionArrowStyle ret = (EnumDimensionArrowStyle)AnyCADPINVOKE.DimensionNode_GetArrowStyle(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetArrowStyle(EnumDimensionArrowStyle val) {
    AnyCADPINVOKE.DimensionNode_SetArrowStyle(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetArrowLength() {
    float ret = AnyCADPINVOKE.DimensionNode_GetArrowLength(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetArrowLength(float val) {
    AnyCADPINVOKE.DimensionNode_SetArrowLength(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialInstance GetMaterial() {
    IntPtr ret = AnyCADPINVOKE.DimensionNode_GetMaterial(swigCPtr);
    // Returns null when the native side gives no material pointer; a non-null result owns its
    // handle.
    MaterialInstance r = (ret == IntPtr.Zero) ? null : new MaterialInstance(ret, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public void SetMaterial(MaterialInstance val) {
    AnyCADPINVOKE.DimensionNode_SetMaterial(swigCPtr, MaterialInstance.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetOrigin() {
    // The Vector3 does not own its native data, so disposing it frees nothing; GetAxisX, GetAxisZ
    // and GetColor build their vectors the same way.
    Vector3 ret = new Vector3(AnyCADPINVOKE.DimensionNode_GetOrigin(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrigin(Vector3 val) {
    // A null val is sent as a zero pointer through getCPtr, and the native setter decides how to
    // treat it.
    AnyCADPINVOKE.DimensionNode_SetOrigin(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetAxisX() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.DimensionNode_GetAxisX(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAxisX(Vector3 val) {
    AnyCADPINVOKE.DimensionNode_SetAxisX(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetAxisZ() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.DimensionNode_GetAxisZ(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAxisZ(Vector3 val) {
    AnyCADPINVOKE.DimensionNode_SetAxisZ(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetColor() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.DimensionNode_GetColor(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColor(Vector3 val) {
    AnyCADPINVOKE.DimensionNode_SetColor(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBillboardText() {
    bool ret = AnyCADPINVOKE.DimensionNode_GetBillboardText(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBillboardText(bool val) {
    AnyCADPINVOKE.DimensionNode_SetBillboardText(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetText(string text) {
    // The managed string is marshalled by the interop layer, and GetText likewise receives a
    // managed string from its native call.
    AnyCADPINVOKE.DimensionNode_SetText(swigCPtr, text);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetText() {
    string ret = AnyCADPINVOKE.DimensionNode_GetText(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4 ToGlobalTrf() {
    // Unlike the Vector3 getters, the Matrix4 wrapper is created owning its native object and
    // deletes it when disposed.
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.DimensionNode_ToGlobalTrf(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SceneNode Clone() {
    // The clone is wrapped as a plain SceneNode, not a DimensionNode, so callers who need
    // dimension members must pass it through Cast; a zero result yields null.
    IntPtr ret = AnyCADPINVOKE.DimensionNode_Clone(swigCPtr);
    SceneNode r = (ret == IntPtr.Zero) ? null : new SceneNode(ret, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return r;
  }

  public virtual void Update() {
    // Declared virtual; this version only forwards to the native update and rethrows a pending
    // error.
    AnyCADPINVOKE.DimensionNode_Update(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
