/*
 * Wraps a native scaling widget built on the frame widget wrapper; it reports the current scale
 * and the scale at which a drag started as vectors. Instances come from Create with a length, from
 * Cast, or from cloning. The drag members, SetValue and BeforeRendering override base members,
 * forward this class's handle to native code and rethrow any pending native exception. ShowArrow,
 * which takes a user id, exists only on this widget.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ScaleWidget : FrameWidget {
  /// <summary>
  /// Pointer to the derived native widget, separate from the upcast pointer held by the base class.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Governs only the delete issued by this class. It is cleared before that delete so it runs
  /// once.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ScaleWidget(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ScaleWidget_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ScaleWidget obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the derived handle, then disposes the base while still holding the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_ScaleWidget(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static ScaleWidget Cast(GfxObject obj) {
    // A null obj is sent as a zero handle, and a zero native result is returned as null.
    global::System.IntPtr cPtr = AnyCADPINVOKE.ScaleWidget_Cast(GfxObject.getCPtr(obj));
    ScaleWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScaleWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetScale() {
    // GetScale and GetStartScale both return vector wrappers created with ownership flag false.
    Vector3 ret = new Vector3(AnyCADPINVOKE.ScaleWidget_GetScale(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetStartScale() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.ScaleWidget_GetStartScale(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GroupSceneNode GetNodes() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ScaleWidget_GetNodes(swigCPtr);
    // Returns null for a zero pointer, otherwise an owning group node wrapper.
    GroupSceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new GroupSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScaleWidget Create(float length) {
    // Returns null if the native factory gives back a zero pointer.
    global::System.IntPtr cPtr = AnyCADPINVOKE.ScaleWidget_Create(length);
    ScaleWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScaleWidget(cPtr, true);
    return ret;
  }

  public void ShowArrow(ulong userId) {
    // The id is forwarded unchanged; the wrapper does not check it.
    AnyCADPINVOKE.ScaleWidget_ShowArrow(swigCPtr, userId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Initialize(Matrix4 frame) {
    AnyCADPINVOKE.ScaleWidget_Initialize(swigCPtr, Matrix4.getCPtr(frame));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetDragGrip(ulong id) {
    AnyCADPINVOKE.ScaleWidget_SetDragGrip(swigCPtr, id);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool BeginDrag() {
    bool ret = AnyCADPINVOKE.ScaleWidget_BeginDrag(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Dragging(Ray pick) {
    bool ret = AnyCADPINVOKE.ScaleWidget_Dragging(swigCPtr, Ray.getCPtr(pick));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void EndDrag() {
    AnyCADPINVOKE.ScaleWidget_EndDrag(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void BeforeRendering(ViewContext ctx) {
    // A null context is sent as a zero handle through getCPtr.
    AnyCADPINVOKE.ScaleWidget_BeforeRendering(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool SetValue(double val) {
    // Returns the native flag unchanged.
    bool ret = AnyCADPINVOKE.ScaleWidget_SetValue(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScaleWidget CloneScaleWidget() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ScaleWidget_CloneScaleWidget(swigCPtr);
    // Typed copy of the widget, owning its native object.
    ScaleWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScaleWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SceneNode Clone() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ScaleWidget_Clone(swigCPtr);
    // Same copy wrapped as a SceneNode to fit the base signature; use CloneScaleWidget to keep
    // widget members.
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
