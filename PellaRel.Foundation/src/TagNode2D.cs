/*
 * Wraps a native 2D tag node that is built from a text node and a handle node, and exposes
 * position, target, fixed-on-screen state and line style. Each method forwards to a native call
 * through swigCPtr and then rethrows any exception the native side left pending. Instances come
 * from the constructor that takes existing text and handle nodes, from either Create overload, or
 * from the two Cast overloads. The factories return null when the native call returns a zero
 * pointer. Dispose releases the derived handle first and then lets SceneNode2D release its upcast
 * handle.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class TagNode2D : SceneNode2D {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TagNode2D(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.TagNode2D_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TagNode2D obj) {
    // A null node maps to a zero handle, which is how Cast(TagNode2D) with null reaches the native
    // side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before deleting means a second Dispose cannot delete the same native
        // object twice.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_TagNode2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static TagNode2D Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.TagNode2D_Cast__SWIG_0(GfxObject.getCPtr(obj));
    TagNode2D ret = (cPtr == IntPtr.Zero) ? null : new TagNode2D(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TagNode2D(TextSceneNode text, PrimitiveSceneNode handle) : this(AnyCADPINVOKE.new_TagNode2D(TextSceneNode.getCPtr(text), PrimitiveSceneNode.getCPtr(handle)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes an explicit target. The overload below omits target and leaves it to the
  /// native factory, and both return null for a zero native pointer.
  /// </summary>
  public static TagNode2D Create(TextSceneNode text, Vector3 position, Vector3 target) {
    IntPtr cPtr = AnyCADPINVOKE.TagNode2D_Create__SWIG_0(TextSceneNode.getCPtr(text), Vector3.getCPtr(position), Vector3.getCPtr(target));
    TagNode2D ret = (cPtr == IntPtr.Zero) ? null : new TagNode2D(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TagNode2D Create(TextSceneNode text, Vector3 position) {
    IntPtr cPtr = AnyCADPINVOKE.TagNode2D_Create__SWIG_1(TextSceneNode.getCPtr(text), Vector3.getCPtr(position));
    TagNode2D ret = (cPtr == IntPtr.Zero) ? null : new TagNode2D(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetPosition() {
    // Constructed with false for ownership, unlike the node getters below, which pass true.
    Vector3 ret = new Vector3(AnyCADPINVOKE.TagNode2D_GetPosition(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPosition(Vector3 val) {
    AnyCADPINVOKE.TagNode2D_SetPosition(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFixedOnScreen() {
    bool ret = AnyCADPINVOKE.TagNode2D_GetFixedOnScreen(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFixedOnScreen(bool val) {
    AnyCADPINVOKE.TagNode2D_SetFixedOnScreen(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetTarget() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.TagNode2D_GetTarget(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTarget(Vector3 val) {
    AnyCADPINVOKE.TagNode2D_SetTarget(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextSceneNode GetTextNode() {
    // Each call builds a fresh owning wrapper around the pointer the native getter returns, or
    // null for zero, so two calls give two distinct managed objects.
    IntPtr cPtr = AnyCADPINVOKE.TagNode2D_GetTextNode(swigCPtr);
    TextSceneNode ret = (cPtr == IntPtr.Zero) ? null : new TextSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrimitiveSceneNode GetHandleNode() {
    IntPtr cPtr = AnyCADPINVOKE.TagNode2D_GetHandleNode(swigCPtr);
    PrimitiveSceneNode ret = (cPtr == IntPtr.Zero) ? null : new PrimitiveSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineWidth(float width) {
    AnyCADPINVOKE.TagNode2D_SetLineWidth(swigCPtr, width);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLineColor(Vector3 color) {
    AnyCADPINVOKE.TagNode2D_SetLineColor(swigCPtr, Vector3.getCPtr(color));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes a TagNode2D instead of a GfxObject and calls a separate native cast. A
  /// null argument is sent as a zero handle.
  /// </summary>
  public static TagNode2D Cast(TagNode2D node) {
    IntPtr cPtr = AnyCADPINVOKE.TagNode2D_Cast__SWIG_1(TagNode2D.getCPtr(node));
    TagNode2D ret = (cPtr == IntPtr.Zero) ? null : new TagNode2D(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
