/*
 * Wraps a native snapping engine in a disposable .NET object. The pointer from the native
 * constructor is held in a HandleRef, and each call forwards it to the native layer along with a
 * view context and pixel coordinates. Dispose frees the native object only when this wrapper owns
 * it.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class SnapEngine : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native object; pass false for pointers whose
  /// lifetime is managed elsewhere.
  /// </summary>
  public SnapEngine(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SnapEngine obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SnapEngine() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from both Dispose and the finalizer. The lock and the zeroed handle make a second call a
  /// no-op, and clearing the owner flag before deleting stops a double free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_SnapEngine(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public SnapEngine() : this(AnyCADPINVOKE.new_SnapEngine(), true) {
  }

  /// <summary>
  /// Each call returns a new owning PickedItem, so the caller should dispose it; PickEdge and
  /// PickFace follow the same rule.
  /// </summary>
  public virtual PickedItem Run(ViewContext ctx, int x, int y) {
    return new PickedItem(AnyCADPINVOKE.SnapEngine_Run(swigCPtr, ViewContext.getCPtr(ctx), x, y), true);
  }

  public virtual PickedItem PickEdge(ViewContext ctx, int x, int y) {
    return new PickedItem(AnyCADPINVOKE.SnapEngine_PickEdge(swigCPtr, ViewContext.getCPtr(ctx), x, y), true);
  }

  public virtual PickedItem PickFace(ViewContext ctx, int x, int y) {
    return new PickedItem(AnyCADPINVOKE.SnapEngine_PickFace(swigCPtr, ViewContext.getCPtr(ctx), x, y), true);
  }

  public virtual void DeleteSelection(ViewContext ctx) {
    AnyCADPINVOKE.SnapEngine_DeleteSelection(swigCPtr, ViewContext.getCPtr(ctx));
  }

}

}
