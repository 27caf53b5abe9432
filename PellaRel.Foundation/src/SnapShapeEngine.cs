/*
 * Specializes the snapping engine for shapes. The wrapper keeps its own pointer to the derived
 * native object while the base class holds the upcast pointer, and both share the base's ownership
 * flag. Picks go to the derived native functions, and ParseShape and ParseSubShape turn a
 * PickedItem back into a TopoShape, throwing any exception the native side left pending.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class SnapShapeEngine : SnapEngine {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The same raw pointer is upcast for the base, so both handles refer to one native object.
  /// </summary>
  public SnapShapeEngine(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.SnapShapeEngine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SnapShapeEngine obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the derived destructor and clears swigCMemOwn first. The base Dispose that
  /// follows then only zeroes its own handle instead of freeing the object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_SnapShapeEngine(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SnapShapeEngine() : this(AnyCADPINVOKE.new_SnapShapeEngine(), true) {
  }

  /// <summary>
  /// Returns null when the native lookup gives a zero pointer. Otherwise it returns a non-owning
  /// wrapper, so disposing it leaves the native engine alone.
  /// </summary>
  public static SnapShapeEngine Get(ViewContext ctx) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SnapShapeEngine_Get(ViewContext.getCPtr(ctx));
    return (cPtr == global::System.IntPtr.Zero) ? null : new SnapShapeEngine(cPtr, false);
  }

  public override PickedItem Run(ViewContext ctx, int x, int y) {
    return new PickedItem(AnyCADPINVOKE.SnapShapeEngine_Run(swigCPtr, ViewContext.getCPtr(ctx), x, y), true);
  }

  public override PickedItem PickEdge(ViewContext ctx, int x, int y) {
    return new PickedItem(AnyCADPINVOKE.SnapShapeEngine_PickEdge(swigCPtr, ViewContext.getCPtr(ctx), x, y), true);
  }

  public override PickedItem PickFace(ViewContext ctx, int x, int y) {
    return new PickedItem(AnyCADPINVOKE.SnapShapeEngine_PickFace(swigCPtr, ViewContext.getCPtr(ctx), x, y), true);
  }

  /// <summary>
  /// A zero pointer yields null. The pending-exception check runs after wrapping, so a native error
  /// still surfaces as an exception.
  /// </summary>
  public virtual TopoShape ParseShape(ViewContext ctx, PickedItem item) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SnapShapeEngine_ParseShape(swigCPtr, ViewContext.getCPtr(ctx), PickedItem.getCPtr(item));
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoShape ParseSubShape(ViewContext ctx, PickedItem item) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SnapShapeEngine_ParseSubShape(swigCPtr, ViewContext.getCPtr(ctx), PickedItem.getCPtr(item));
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
