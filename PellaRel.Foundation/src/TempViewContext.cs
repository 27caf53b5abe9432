/*
 * Wraps a native temporary view context bound to a ViewContext, forwarding rectangle, point, line,
 * scene-node, clear, remove and pick-filter calls. It is its own IDisposable root: the finalizer
 * and Dispose() both go through Dispose(bool), which deletes the native object only while
 * swigCMemOwn is set. Several forwarding methods return without consulting the pending-exception
 * flag, while the drawing and node methods check it after each call.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class TempViewContext : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected rather than private, so subclasses can read or change whether Dispose frees the
  /// native object.
  /// </summary>
  protected bool swigCMemOwn;

  public TempViewContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TempViewContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TempViewContext() {
    // Passes false because the finalizer only runs when Dispose() has not suppressed it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first keeps a second Dispose, whether from the finalizer or an
        // explicit call, from deleting twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_TempViewContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native context is owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public TempViewContext(ViewContext context) : this(AnyCADPINVOKE.new_TempViewContext(ViewContext.getCPtr(context)), true) {
  }

  public void Start() {
    AnyCADPINVOKE.TempViewContext_Start(swigCPtr);
  }

  public void Close() {
    AnyCADPINVOKE.TempViewContext_Close(swigCPtr);
  }

  public void DrawRectangle2D(Vector2i start, Vector2i end) {
    AnyCADPINVOKE.TempViewContext_DrawRectangle2D(swigCPtr, Vector2i.getCPtr(start), Vector2i.getCPtr(end));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ShowRectangle2D(bool bShow) {
    AnyCADPINVOKE.TempViewContext_ShowRectangle2D(swigCPtr, bShow);
  }

  public void ShowPoint(Vector3 pt) {
    AnyCADPINVOKE.TempViewContext_ShowPoint(swigCPtr, Vector3.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DrawLine(Vector3 start, Vector3 end) {
    AnyCADPINVOKE.TempViewContext_DrawLine(swigCPtr, Vector3.getCPtr(start), Vector3.getCPtr(end));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddNode(SceneNode node) {
    AnyCADPINVOKE.TempViewContext_AddNode(swigCPtr, SceneNode.getCPtr(node));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveNode(SceneNode node) {
    AnyCADPINVOKE.TempViewContext_RemoveNode(swigCPtr, SceneNode.getCPtr(node));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPoint(Vector3 pt) {
    AnyCADPINVOKE.TempViewContext_AddPoint(swigCPtr, Vector3.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    AnyCADPINVOKE.TempViewContext_Clear(swigCPtr);
  }

  public void Remove(ulong userId) {
    AnyCADPINVOKE.TempViewContext_Remove(swigCPtr, userId);
  }

  public void SetPickFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.TempViewContext_SetPickFilter(swigCPtr, (int)filter);
  }

}

}
