/*
 * Exposes native modelling operations on TopoShape values as static methods: boolean operations,
 * sections and slices, unification, splitting and sewing. Each method turns its arguments into
 * native handles, calls one AnyCADPINVOKE entry point, wraps the result and then throws any
 * exception the native call left pending. Methods returning one shape give null on a zero pointer,
 * while methods returning a TopoShapeList always wrap the result in a new list. Instances only
 * carry a native pointer and an ownership flag used at disposal.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class BooleanTool : IDisposable {
  /// <summary>
  /// Native pointer this wrapper stands for; zeroed on disposal so later Dispose calls skip
  /// deletion.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object; protected so derived wrappers can read or
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether disposal deletes the native object; pass false for a pointer owned
  /// elsewhere.
  /// </summary>
  public BooleanTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BooleanTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose() was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~BooleanTool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked on this object; the flag is cleared before delete_BooleanTool and the handle reset
  /// after it, so repeated or concurrent calls delete at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_BooleanTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native side receives type as its underlying int value, so the enum's numbers must match
  /// the native enumeration.
  /// </summary>
  public static TopoShape Boolean(TopoShape shapeA, TopoShape shapeB, EnumBooleanType type) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Boolean(TopoShape.getCPtr(shapeA), TopoShape.getCPtr(shapeB), (int)type);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload maps to its own native entry point, one for a single tool shape and one for a
  /// TopoShapeList; a null argument becomes a zero handle through getCPtr rather than a managed
  /// exception.
  /// </summary>
  public static TopoShape Cut(TopoShape shapeA, TopoShape shapeB) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Cut__SWIG_0(TopoShape.getCPtr(shapeA), TopoShape.getCPtr(shapeB));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Cut(TopoShape shapeA, TopoShapeList shapeB) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Cut__SWIG_1(TopoShape.getCPtr(shapeA), TopoShapeList.getCPtr(shapeB));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Fuse(TopoShape shapeA, TopoShape shapeB) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Fuse__SWIG_0(TopoShape.getCPtr(shapeA), TopoShape.getCPtr(shapeB));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List overload with a single native call; a zero result pointer yields null.
  /// </summary>
  public static TopoShape Fuse(TopoShapeList shapes) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Fuse__SWIG_1(TopoShapeList.getCPtr(shapes));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Common(TopoShape shapeA, TopoShape shapeB) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Common(TopoShape.getCPtr(shapeA), TopoShape.getCPtr(shapeB));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Section(TopoShape shapeA, TopoShape shapeB) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Section__SWIG_0(TopoShape.getCPtr(shapeA), TopoShape.getCPtr(shapeB));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the methods returning one TopoShape, this wraps the native result without a zero check,
  /// so the returned list is never null.
  /// </summary>
  public static TopoShapeList Section(TopoShape shape, GPnt position, GDir dir) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.BooleanTool_Section__SWIG_1(TopoShape.getCPtr(shape), GPnt.getCPtr(position), GDir.getCPtr(dir)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// tol is forwarded unchanged to the native call; the returned list is never null, as with
  /// Section.
  /// </summary>
  public static TopoShapeList Slice(TopoShape solid, GPnt position, GDir dir, double tol) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.BooleanTool_Slice(TopoShape.getCPtr(solid), GPnt.getCPtr(position), GDir.getCPtr(dir), tol), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShapeList SliceApart(TopoShape shape, GPnt position, GDir dir) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.BooleanTool_SliceApart__SWIG_0(TopoShape.getCPtr(shape), GPnt.getCPtr(position), GDir.getCPtr(dir)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a tool shape in place of a point and direction; the result is still a non-null list.
  /// </summary>
  public static TopoShapeList SliceApart(TopoShape shape, TopoShape tool) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.BooleanTool_SliceApart__SWIG_1(TopoShape.getCPtr(shape), TopoShape.getCPtr(tool)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three flags are forwarded as given in a single native call; a zero result pointer yields
  /// null.
  /// </summary>
  public static TopoShape Unify(TopoShape shape, bool unifyEdges, bool unifyFaces, bool concatBSplines) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Unify(TopoShape.getCPtr(shape), unifyEdges, unifyFaces, concatBSplines);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Split(TopoShape shape, TopoShape tool) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Split(TopoShape.getCPtr(shape), TopoShape.getCPtr(tool));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result as a new TopoShapeList that is never null.
  /// </summary>
  public static TopoShapeList SplitCurve(TopoShape curve, GPnt point) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.BooleanTool_SplitCurve(TopoShape.getCPtr(curve), GPnt.getCPtr(point)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Sewing(TopoShape shapeA, TopoShape shapeB) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Sewing__SWIG_0(TopoShape.getCPtr(shapeA), TopoShape.getCPtr(shapeB));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List overload of Sewing; null when the native side yields a zero pointer.
  /// </summary>
  public static TopoShape Sewing(TopoShapeList shapes) {
    IntPtr cPtr = AnyCADPINVOKE.BooleanTool_Sewing__SWIG_1(TopoShapeList.getCPtr(shapes));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
