/*
 * Wraps a native text scene node derived from PrimitiveSceneNode. It can be built from a string
 * with height and colours, from a PrimitiveShape, or from a BufferGeometry with a material.
 * Members forward to native calls through swigCPtr and rethrow any exception the native side left
 * pending. The wrapper holds its own handle and ownership flag beside the upcast handle held by
 * the base, and Dispose releases its own handle before delegating.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class TextSceneNode : PrimitiveSceneNode {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TextSceneNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.TextSceneNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TextSceneNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Resetting the flag before delete_TextSceneNode stops a repeated Dispose from freeing the
        // native node twice.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_TextSceneNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static TextSceneNode Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.TextSceneNode_Cast(GfxObject.getCPtr(obj));
    // A zero native pointer yields null. Otherwise the wrapper owns the returned pointer.
    TextSceneNode ret = (cPtr == IntPtr.Zero) ? null : new TextSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor has already wrapped the
  /// returned pointer, so a native failure throws from inside this constructor.
  /// </summary>
  public TextSceneNode(string text, float height, Vector3 color, Vector3 background, bool alwaysFacingFront) : this(AnyCADPINVOKE.new_TextSceneNode__SWIG_0(text, height, Vector3.getCPtr(color), Vector3.getCPtr(background), alwaysFacingFront), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextSceneNode(PrimitiveShape shape, float fontHeight, bool autoTransform) : this(AnyCADPINVOKE.new_TextSceneNode__SWIG_1(PrimitiveShape.getCPtr(shape), fontHeight, autoTransform), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextSceneNode(BufferGeometry shape, MaterialInstance material, float fontHeight, bool autoTransform) : this(AnyCADPINVOKE.new_TextSceneNode__SWIG_2(BufferGeometry.getCPtr(shape), MaterialInstance.getCPtr(material), fontHeight, autoTransform), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetFontHeight() {
    float ret = AnyCADPINVOKE.TextSceneNode_GetFontHeight(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4 GetScale() {
    // The Matrix4 is built with false for ownership, in contrast to the owning node wrappers
    // returned by the clone and create methods.
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.TextSceneNode_GetScale(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetText(string text) {
    AnyCADPINVOKE.TextSceneNode_SetText(swigCPtr, text);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(Vector3 position) {
    AnyCADPINVOKE.TextSceneNode_SetPosition(swigCPtr, Vector3.getCPtr(position));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two clone methods call different native functions. This one keeps the TextSceneNode type,
  /// so text members stay reachable, while Clone returns a plain SceneNode wrapper.
  /// </summary>
  public TextSceneNode CloneTextSceneNode() {
    IntPtr cPtr = AnyCADPINVOKE.TextSceneNode_CloneTextSceneNode(swigCPtr);
    TextSceneNode ret = (cPtr == IntPtr.Zero) ? null : new TextSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.TextSceneNode_Clone(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two Create overloads differ in their last arguments: this one takes a bool autoScale, the
  /// other a background colour with alwaysFacingFront. Both return null when the native factory
  /// returns a zero pointer.
  /// </summary>
  public static TextSceneNode Create(string text, Vector3 color, float fontHeight, bool autoScale) {
    IntPtr cPtr = AnyCADPINVOKE.TextSceneNode_Create__SWIG_0(text, Vector3.getCPtr(color), fontHeight, autoScale);
    TextSceneNode ret = (cPtr == IntPtr.Zero) ? null : new TextSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TextSceneNode Create(string text, Vector3 color, float fontHeight, Vector3 background, bool alwaysFacingFront) {
    IntPtr cPtr = AnyCADPINVOKE.TextSceneNode_Create__SWIG_1(text, Vector3.getCPtr(color), fontHeight, Vector3.getCPtr(background), alwaysFacingFront);
    TextSceneNode ret = (cPtr == IntPtr.Zero) ? null : new TextSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
