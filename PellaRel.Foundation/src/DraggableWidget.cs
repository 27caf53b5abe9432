/*
 * Wraps a native draggable scene node, exposing its name, grip identifier, drag position, frames
 * and position, along with mouse handlers and drag steps that forward straight to native code. It
 * keeps its own handle and ownership flag next to the base wrapper's upcast pointer, and Dispose
 * deletes the native object only when that flag is set. Every call checks for a pending native
 * exception afterwards and rethrows it. It registers no callbacks with native code, so C#
 * overrides of its virtual methods run only when managed code calls them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {
public class DraggableWidget : GeneralSceneNode {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base wrapper always owns the upcast pointer; cMemoryOwn decides only whether Dispose
  /// deletes this class's pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public DraggableWidget(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.DraggableWidget_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DraggableWidget obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated calls skip the native delete; base.Dispose still
  /// runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_DraggableWidget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer, including for a null obj. Otherwise
  /// it returns a new owning wrapper, separate from obj.
  /// </summary>
  public static DraggableWidget Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.DraggableWidget_Cast(GfxObject.getCPtr(obj));
    DraggableWidget ret = (cPtr == IntPtr.Zero) ? null : new DraggableWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.DraggableWidget_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string val) {
    AnyCADPINVOKE.DraggableWidget_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The grip is a ulong identifier, the same value type that SetDragGrip writes.
  /// </summary>
  public ulong GetDragGrip() {
    ulong ret = AnyCADPINVOKE.DraggableWidget_GetDragGrip(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetDragPosition() {
    // Wrapped with ownership false, so disposing this Vector3 leaves the native value alone;
    // compare GetPosition, whose wrapper owns its result.
    Vector3 ret = new Vector3(AnyCADPINVOKE.DraggableWidget_GetDragPosition(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4 GetStartFrame() {
    // Non-owning wrapper, like GetDragPosition; GetTargetFrame below wraps its result the same
    // way.
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.DraggableWidget_GetStartFrame(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartFrame(Matrix4 val) {
    AnyCADPINVOKE.DraggableWidget_SetStartFrame(swigCPtr, Matrix4.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4 GetTargetFrame() {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.DraggableWidget_GetTargetFrame(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetPosition() {
    // Ownership true: releasing the returned vector is up to the caller's wrapper, unlike the
    // non-owning drag position and frame results.
    Vector3 ret = new Vector3(AnyCADPINVOKE.DraggableWidget_GetPosition(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void BeforeRendering(ViewContext ctx) {
    AnyCADPINVOKE.DraggableWidget_BeforeRendering(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool comes straight from the native handler; this wrapper does not interpret it, and the
  /// same holds for OnMouseUp and OnMouseMove.
  /// </summary>
  public bool OnMouseDown(ViewContext ctx, InputEvent evt) {
    bool ret = AnyCADPINVOKE.DraggableWidget_OnMouseDown(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool OnMouseUp(ViewContext ctx, InputEvent evt) {
    bool ret = AnyCADPINVOKE.DraggableWidget_OnMouseUp(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool OnMouseMove(ViewContext ctx, InputEvent evt) {
    bool ret = AnyCADPINVOKE.DraggableWidget_OnMouseMove(swigCPtr, ViewContext.getCPtr(ctx), InputEvent.getCPtr(evt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDragGrip(ulong id) {
    AnyCADPINVOKE.DraggableWidget_SetDragGrip(swigCPtr, id);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool BeginDrag() {
    bool ret = AnyCADPINVOKE.DraggableWidget_BeginDrag(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pick ray goes to native code as a pointer, and the native result is returned unchanged.
  /// </summary>
  public virtual bool Dragging(Ray pick) {
    bool ret = AnyCADPINVOKE.DraggableWidget_Dragging(swigCPtr, Ray.getCPtr(pick));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void EndDrag() {
    AnyCADPINVOKE.DraggableWidget_EndDrag(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
