/*
 * Wraps a native rotation widget built on the frame widget wrapper. Instances come from Create,
 * which takes a size, from Cast, which views a graphics object through this type, or from cloning.
 * Initialize, SetDragGrip, BeginDrag, Dragging, EndDrag and SetValue override base members and
 * forward this class's handle to native code. The wrapper holds no drag state of its own, so the
 * managed side imposes no order among these calls.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class RotateWidget : FrameWidget {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RotateWidget(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.RotateWidget_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(RotateWidget obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the derived handle first and the base second, both under one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_RotateWidget(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static RotateWidget Cast(GfxObject obj) {
    // A null obj becomes a zero handle. A zero pointer from the native cast comes back as null, so
    // callers must check the result.
    global::System.IntPtr cPtr = AnyCADPINVOKE.RotateWidget_Cast(GfxObject.getCPtr(obj));
    RotateWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new RotateWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GroupSceneNode GetNodes() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.RotateWidget_GetNodes(swigCPtr);
    GroupSceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new GroupSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetXDirection() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.RotateWidget_GetXDirection(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null if native creation yields a zero pointer. Otherwise the result owns its native
  /// object.
  /// </summary>
  public static RotateWidget Create(float size) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.RotateWidget_Create(size);
    RotateWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new RotateWidget(cPtr, true);
    return ret;
  }

  public override void Initialize(Matrix4 frame) {
    AnyCADPINVOKE.RotateWidget_Initialize(swigCPtr, Matrix4.getCPtr(frame));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetDragGrip(ulong id) {
    AnyCADPINVOKE.RotateWidget_SetDragGrip(swigCPtr, id);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool BeginDrag() {
    bool ret = AnyCADPINVOKE.RotateWidget_BeginDrag(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Dragging(Ray pick) {
    // The pick ray is passed by handle, and the returned flag is the native result unchanged.
    bool ret = AnyCADPINVOKE.RotateWidget_Dragging(swigCPtr, Ray.getCPtr(pick));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void EndDrag() {
    AnyCADPINVOKE.RotateWidget_EndDrag(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool SetValue(double val) {
    bool ret = AnyCADPINVOKE.RotateWidget_SetValue(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the copy typed as RotateWidget, while the Clone override below returns a SceneNode to
  /// match the base signature.
  /// </summary>
  public RotateWidget CloneRotateWidget() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.RotateWidget_CloneRotateWidget(swigCPtr);
    RotateWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new RotateWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SceneNode Clone() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.RotateWidget_Clone(swigCPtr);
    // The copy is wrapped as a plain owning SceneNode, so callers that need widget members should
    // use CloneRotateWidget.
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
