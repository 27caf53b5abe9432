/*
 * Exposes native modelling operations as static methods that take input shapes, lists and numbers
 * and return a new result. Each method converts its arguments with getCPtr, so a null input
 * reaches native code as a zero handle, then calls one native entry point and rethrows any error
 * that call left pending. Shape- and curve-returning methods wrap a non-zero result as an owned
 * object and return null for a zero pointer. Overloads with the same name call separate native
 * entry points rather than each other, and no method keeps state between calls.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

/// <summary>
/// Only the static methods do work; an instance just carries the same handle and disposal logic as
/// the other wrappers and can be created only from an existing native pointer.
/// </summary>
public class FeatureTool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FeatureTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FeatureTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FeatureTool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owning flag is cleared before the native delete and the handle zeroed afterwards, so
  /// repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_FeatureTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// height and the direction are passed through unchanged, and a null GDir reaches native code as
  /// a zero handle. A zero result pointer is returned as null rather than as an empty wrapper.
  /// </summary>
  public static TopoShape Extrude(TopoShape base_, double height, GDir _dir) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Extrude(TopoShape.getCPtr(base_), height, GDir.getCPtr(_dir));
    // The wrapper is built before the pending check, so if an exception is thrown, the owned shape
    // is never returned and is left to the finalizer to delete.
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes one radius for the whole shape; the overloads below add an edge index list and a radius
  /// list instead.
  /// </summary>
  public static TopoShape Fillet(TopoShape shape, double radius) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Fillet__SWIG_0(TopoShape.getCPtr(shape), radius);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Uint32List and Int32List forms differ only in the index list type and call separate native
  /// entry points. The lengths of edgeIdx and radius are not compared on this side.
  /// </summary>
  public static TopoShape Fillet(TopoShape shape, Uint32List edgeIdx, DoubleList radius) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Fillet__SWIG_1(TopoShape.getCPtr(shape), Uint32List.getCPtr(edgeIdx), DoubleList.getCPtr(radius));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Fillet(TopoShape shape, Int32List edgeIdx, DoubleList radius) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Fillet__SWIG_2(TopoShape.getCPtr(shape), Int32List.getCPtr(edgeIdx), DoubleList.getCPtr(radius));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dis1 and dis2 keep their order when passed; the list overload below takes one DoubleList for
  /// each, alongside the edge indices.
  /// </summary>
  public static TopoShape Chamfer(TopoShape shape, double dis1, double dis2) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Chamfer__SWIG_0(TopoShape.getCPtr(shape), dis1, dis2);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a Uint32List index form exists for Chamfer, unlike Fillet and Thickness, which also
  /// accept Int32List.
  /// </summary>
  public static TopoShape Chamfer(TopoShape shape, Uint32List edgeIdx, DoubleList dis1, DoubleList dis2) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Chamfer__SWIG_1(TopoShape.getCPtr(shape), Uint32List.getCPtr(edgeIdx), DoubleList.getCPtr(dis1), DoubleList.getCPtr(dis2));
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// angle and the axis handle are passed unchanged; no normalization of the angle happens here.
  /// </summary>
  public static TopoShape Revolve(TopoShape base_, GAx1 ax, double angle) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Revolve(TopoShape.getCPtr(base_), GAx1.getCPtr(ax), angle);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three boolean flags and pres3d are forwarded in this order. The shorter overload drops
  /// bRuled and pres3d and calls a different native entry point, rather than supplying default
  /// values here.
  /// </summary>
  public static TopoShape Loft(TopoShapeList sketches, bool bSolid, bool bRuled, bool bCheckCompatibility, double pres3d) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Loft__SWIG_0(TopoShapeList.getCPtr(sketches), bSolid, bRuled, bCheckCompatibility, pres3d);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Loft(TopoShapeList sketches, bool bSolid, bool bCheckCompatibility) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Loft__SWIG_1(TopoShapeList.getCPtr(sketches), bSolid, bCheckCompatibility);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two wire shapes instead of a list and passes them as separate handles.
  /// </summary>
  public static TopoShape Loft(TopoShape wireA, TopoShape wireB, bool bSolid) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Loft__SWIG_2(TopoShape.getCPtr(wireA), TopoShape.getCPtr(wireB), bSolid);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs a wire with a single GPnt, which reaches native code as a handle, so a null point
  /// becomes a zero handle.
  /// </summary>
  public static TopoShape Loft(TopoShape wire, GPnt pt) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Loft__SWIG_3(TopoShape.getCPtr(wire), GPnt.getCPtr(pt));
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// faceIdx is passed as a list handle; the Int32List overload below is otherwise identical and
  /// differs only in which native entry point it calls.
  /// </summary>
  public static TopoShape Thickness(TopoShape solid, double offset, Uint32List faceIdx) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Thickness__SWIG_0(TopoShape.getCPtr(solid), offset, Uint32List.getCPtr(faceIdx));
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Thickness(TopoShape solid, double offset, Int32List faceIdx) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Thickness__SWIG_1(TopoShape.getCPtr(solid), offset, Int32List.getCPtr(faceIdx));
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// jointType is passed as its int value, so the enum numbering must line up with the native side;
  /// altitude and openning are forwarded untouched.
  /// </summary>
  public static TopoShape OffsetWire(TopoShape wire, double offset, double altitude, EnumGeomJoinType jointType, bool openning) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_OffsetWire(TopoShape.getCPtr(wire), offset, altitude, (int)jointType, openning);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-argument overload omits the join type and uses its own native entry point, so any
  /// default comes from native code rather than from this class.
  /// </summary>
  public static TopoShape OffsetShape(TopoShape shape, double offset, EnumGeomJoinType jointType) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_OffsetShape__SWIG_0(TopoShape.getCPtr(shape), offset, (int)jointType);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape OffsetShape(TopoShape shape, double offset) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_OffsetShape__SWIG_1(TopoShape.getCPtr(shape), offset);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// shape, base1 and base2 reach native code as three handles, in that order.
  /// </summary>
  public static TopoShape MiddlePath(TopoShape shape, TopoShape base1, TopoShape base2) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_MiddlePath(TopoShape.getCPtr(shape), TopoShape.getCPtr(base1), TopoShape.getCPtr(base2));
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the shape-returning methods, the list is wrapped as owned with no zero-pointer check,
  /// so this method does not return null.
  /// </summary>
  public static GPntList CeneterLine(TopoShape face) {
    GPntList ret = new GPntList(AnyCADPINVOKE.FeatureTool_CeneterLine(TopoShape.getCPtr(face)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a ParametricCurve rather than a TopoShape, with the same null-on-zero rule and an
  /// owned wrapper.
  /// </summary>
  public static ParametricCurve ExtractCircle(TopoShape shape) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_ExtractCircle(TopoShape.getCPtr(shape));
    ParametricCurve ret =  (cPtr == IntPtr.Zero) ? null : new ParametricCurve(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// joinType is cast to int like the other enum arguments, and bSolid is forwarded as given.
  /// </summary>
  public static TopoShape Evolved(TopoShape section, TopoShape spine, EnumGeomJoinType joinType, bool bSolid) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Evolved(TopoShape.getCPtr(section), TopoShape.getCPtr(spine), (int)joinType, bSolid);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The EnumGeomFillTrihedron value reaches native code as its int value.
  /// </summary>
  public static TopoShape Sweep(TopoShape section, TopoShape path, EnumGeomFillTrihedron type) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_Sweep(TopoShape.getCPtr(section), TopoShape.getCPtr(path), (int)type);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a third shape, evolutionSpline, which is passed as a handle after section and path.
  /// </summary>
  public static TopoShape SweepByEvolution(TopoShape section, TopoShape path, TopoShape evolutionSpline, bool bSolid) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_SweepByEvolution(TopoShape.getCPtr(section), TopoShape.getCPtr(path), TopoShape.getCPtr(evolutionSpline), bSolid);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three SweepByFrenet overloads drop trailing flags one at a time, withCorrection first and
  /// then withContact. Each calls its own native entry point instead of forwarding to the longest
  /// form.
  /// </summary>
  public static TopoShape SweepByFrenet(TopoShape section, TopoShape path, EnumSweepTransitionMode mode, bool bSolid, bool withContact, bool withCorrection) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_SweepByFrenet__SWIG_0(TopoShape.getCPtr(section), TopoShape.getCPtr(path), (int)mode, bSolid, withContact, withCorrection);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape SweepByFrenet(TopoShape section, TopoShape path, EnumSweepTransitionMode mode, bool bSolid, bool withContact) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_SweepByFrenet__SWIG_1(TopoShape.getCPtr(section), TopoShape.getCPtr(path), (int)mode, bSolid, withContact);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape SweepByFrenet(TopoShape section, TopoShape path, EnumSweepTransitionMode mode, bool bSolid) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_SweepByFrenet__SWIG_2(TopoShape.getCPtr(section), TopoShape.getCPtr(path), (int)mode, bSolid);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SweepBySections has a four-argument form and a six-argument form that adds withContact and
  /// withCorrection; each is bound to a separate native entry point.
  /// </summary>
  public static TopoShape SweepBySections(TopoShapeList sections, TopoShape path, EnumSweepTransitionMode mode, bool bSolid) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_SweepBySections__SWIG_0(TopoShapeList.getCPtr(sections), TopoShape.getCPtr(path), (int)mode, bSolid);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape SweepBySections(TopoShapeList sections, TopoShape path, EnumSweepTransitionMode mode, bool bSolid, bool withContact, bool withCorrection) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_SweepBySections__SWIG_1(TopoShapeList.getCPtr(sections), TopoShape.getCPtr(path), (int)mode, bSolid, withContact, withCorrection);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// extend is forwarded unchanged, and as in the other methods, a zero result becomes null.
  /// </summary>
  public static TopoShape ExtendFace(TopoShape face, double extend) {
    IntPtr cPtr = AnyCADPINVOKE.FeatureTool_ExtendFace(TopoShape.getCPtr(face), extend);
    TopoShape ret =  (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
