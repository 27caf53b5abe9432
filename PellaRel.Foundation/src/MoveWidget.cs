/*
 * Wraps a native move widget as a FrameWidget subclass and forwards each call to the native side
 * through a HandleRef. The wrapper keeps its own handle and ownership flag, separate from the base
 * class, which receives an upcast pointer. Disposal frees the native widget when this wrapper owns
 * it, then lets the base dispose. After each forwarded call except Create, the code checks for a
 * pending native exception and rethrows it in .NET. The factory, cast and clone methods turn a
 * zero native pointer into null.
 */
namespace PellaRel.Foundation
{
  using System;
  using System.Runtime.InteropServices;

  public class MoveWidget : FrameWidget {
    /// <summary>
    /// Handle to the native move widget, passed to every instance call here and set to a zero
    /// handle after disposal.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this class must delete the native widget in Dispose; kept apart from the flag the
    /// base class holds for its own pointer.
    /// </summary>
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The base is always handed the pointer converted to its own type with ownership true, while
    /// cMemoryOwn only decides whether this class deletes the native widget.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public MoveWidget(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MoveWidget_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for null, so a missing widget can be passed to native calls without a
    /// separate check.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(MoveWidget obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The ownership flag is cleared before the native delete and the handle is zeroed after it, so
    /// a repeated Dispose finds a zero handle and deletes nothing twice.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            AnyCADPINVOKE.delete_MoveWidget(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Base disposal runs last, after this class has released its own handle.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Asks the native side to treat obj as a move widget; a zero result gives null, otherwise a new
  /// owning wrapper.
  /// </summary>
  public static MoveWidget Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MoveWidget_Cast(GfxObject.getCPtr(obj));
    MoveWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new MoveWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetOffset() {
    // The offset is wrapped with ownership false, unlike the other results here, which are wrapped
    // as owning.
    Vector3 ret = new Vector3(AnyCADPINVOKE.MoveWidget_GetOffset(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GroupSceneNode GetNodes() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MoveWidget_GetNodes(swigCPtr);
    GroupSceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new GroupSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the only call here with no pending native exception check; a zero pointer from the
  /// native factory gives null.
  /// </summary>
  public static MoveWidget Create(float length) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MoveWidget_Create(length);
    MoveWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new MoveWidget(cPtr, true);
    return ret;
  }

  public void ShowArrow(ulong userId) {
    AnyCADPINVOKE.MoveWidget_ShowArrow(swigCPtr, userId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method and the drag and rendering overrides below only forward to the native widget; the
  /// C# side keeps no drag state and enforces no call order.
  /// </summary>
  public override void Initialize(Matrix4 frame) {
    AnyCADPINVOKE.MoveWidget_Initialize(swigCPtr, Matrix4.getCPtr(frame));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetDragGrip(ulong id) {
    AnyCADPINVOKE.MoveWidget_SetDragGrip(swigCPtr, id);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool BeginDrag() {
    bool ret = AnyCADPINVOKE.MoveWidget_BeginDrag(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Dragging(Ray pick) {
    bool ret = AnyCADPINVOKE.MoveWidget_Dragging(swigCPtr, Ray.getCPtr(pick));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void EndDrag() {
    AnyCADPINVOKE.MoveWidget_EndDrag(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void BeforeRendering(ViewContext ctx) {
    AnyCADPINVOKE.MoveWidget_BeforeRendering(swigCPtr, ViewContext.getCPtr(ctx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Translate(float distance) {
    bool ret = AnyCADPINVOKE.MoveWidget_Translate(swigCPtr, distance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool SetValue(double val) {
    bool ret = AnyCADPINVOKE.MoveWidget_SetValue(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the copy typed as MoveWidget, unlike Clone, whose result is wrapped as a plain
  /// SceneNode.
  /// </summary>
  public MoveWidget CloneMoveWidget() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MoveWidget_CloneMoveWidget(swigCPtr);
    MoveWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new MoveWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy is wrapped as an owning SceneNode, not a MoveWidget, so widget methods cannot be
  /// reached through this wrapper; CloneMoveWidget gives a typed copy.
  /// </summary>
  public override SceneNode Clone() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MoveWidget_Clone(swigCPtr);
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
