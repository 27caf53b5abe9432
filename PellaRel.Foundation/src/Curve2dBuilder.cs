/*
 * Exposes static native operations that build 2D curve shapes (lines, arcs, circles, ellipses,
 * hyperbolas, parabolas, polygons, polylines and B-splines) and that lift curves onto a plane,
 * make faces, trim and split. Each builder converts its arguments to native handles through
 * getCPtr, calls one interop function, and wraps the returned pointer in an owning TopoShape or
 * TopoShapeList. It then rethrows any exception the native side set. The instance side only
 * manages a handle: the constructor takes a pointer and an ownership flag, and Dispose or the
 * finalizer deletes the native object at most once, and only when it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class Curve2dBuilder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether disposal deletes it or only drops
  /// the reference.
  /// </summary>
  public Curve2dBuilder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null builder maps to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(Curve2dBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose(false) for instances that were never disposed explicitly; the native delete still
  /// happens only if the object is still owned.
  /// </summary>
  ~Curve2dBuilder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose keeps the finalizer from running the
    // release path a second time.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing the ownership flag before the delete and zeroing the handle afterwards mean that a
    // second call, from code or from the finalizer, finds a zero handle and does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Curve2dBuilder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static TopoShape MakeLine(GPnt2d start, GPnt2d end) {
    // A zero pointer from native code with no pending exception comes back as null. Callers of
    // every single-shape builder below must therefore check for null.
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeLine__SWIG_0(GPnt2d.getCPtr(start), GPnt2d.getCPtr(end));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The line overloads are told apart by their argument types, and each calls its own native entry
  /// point; p1 and p2 go through unchecked, so their order and range are left to native code.
  /// </summary>
  public static TopoShape MakeLine(GLin2d line, double p1, double p2) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeLine__SWIG_1(GLin2d.getCPtr(line), p1, p2);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeArcByLines(TopoShape line1, TopoShape line2, double radius, double tol, bool keepMinor) {
    // All five arguments are forwarded as given; radius, tol and keepMinor are not validated on
    // the managed side.
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeArcByLines(TopoShape.getCPtr(line1), TopoShape.getCPtr(line2), radius, tol, keepMinor);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeCircle(GCirc2d cirlce) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeCircle(GCirc2d.getCPtr(cirlce));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakePolygon(GPnt2d center, GDir2d dirx, double radius, uint cornerCount) {
    // cornerCount is unsigned, so a negative count cannot be passed; zero or small counts still
    // reach native code unchanged.
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakePolygon(GPnt2d.getCPtr(center), GDir2d.getCPtr(dirx), radius, cornerCount);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakePolyline(GPnt2dList points) {
    // A null points list becomes a zero handle through GPnt2dList.getCPtr rather than an exception
    // here.
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakePolyline(GPnt2dList.getCPtr(points));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeArc(GCirc2d cirlce, double p1, double p2) {
    // The four MakeArc overloads differ only in their inputs (circle with two values, center with
    // two points, center with radius and two points, two points with a bulge), and each maps to a
    // separate native function.
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeArc__SWIG_0(GCirc2d.getCPtr(cirlce), p1, p2);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeArc(GPnt2d center, GPnt2d start, GPnt2d end) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeArc__SWIG_1(GPnt2d.getCPtr(center), GPnt2d.getCPtr(start), GPnt2d.getCPtr(end));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeArc(GPnt2d center, double radius, GPnt2d start, GPnt2d end) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeArc__SWIG_2(GPnt2d.getCPtr(center), radius, GPnt2d.getCPtr(start), GPnt2d.getCPtr(end));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeArc(GPnt2d start, GPnt2d end, double bulge) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeArc__SWIG_3(GPnt2d.getCPtr(start), GPnt2d.getCPtr(end), bulge);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeArcBy3Points(GPnt2d start, GPnt2d end, GPnt2d middle) {
    // The argument order is start, end, middle, with the middle point last rather than in its
    // place along the arc; swapping them passes different points to native code.
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeArcBy3Points(GPnt2d.getCPtr(start), GPnt2d.getCPtr(end), GPnt2d.getCPtr(middle));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeElips(GElips2d elips) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeElips(GElips2d.getCPtr(elips));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeElipsArc(GElips2d elips, double p1, double p2) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeElipsArc(GElips2d.getCPtr(elips), p1, p2);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeHypr(GHypr2d hypr, double p1, double p2) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeHypr(GHypr2d.getCPtr(hypr), p1, p2);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeParab(GParab2d parab, double p1, double p2) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeParab(GParab2d.getCPtr(parab), p1, p2);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeBSpline(GPnt2dList points, bool periodicFlag, double tolerance) {
    // This overload builds from plain points with a periodic flag and a tolerance. The remaining
    // overloads take poles, knots and multiplicities, optionally weights and a periodic flag.
    // Overloads without periodicFlag call their own native entry instead of passing a managed
    // default.
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeBSpline__SWIG_0(GPnt2dList.getCPtr(points), periodicFlag, tolerance);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeBSpline(GPnt2dList poles, DoubleList knots, Uint32List multiplicities, uint degree, bool periodicFlag) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeBSpline__SWIG_1(GPnt2dList.getCPtr(poles), DoubleList.getCPtr(knots), Uint32List.getCPtr(multiplicities), degree, periodicFlag);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeBSpline(GPnt2dList poles, DoubleList knots, Uint32List multiplicities, uint degree) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeBSpline__SWIG_2(GPnt2dList.getCPtr(poles), DoubleList.getCPtr(knots), Uint32List.getCPtr(multiplicities), degree);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeBSpline(GPnt2dList poles, DoubleList weights, DoubleList knots, Uint32List multiplicities, uint degree, bool periodicFlag) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeBSpline__SWIG_3(GPnt2dList.getCPtr(poles), DoubleList.getCPtr(weights), DoubleList.getCPtr(knots), Uint32List.getCPtr(multiplicities), degree, periodicFlag);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeBSpline(GPnt2dList poles, DoubleList weights, DoubleList knots, Uint32List multiplicities, uint degree) {
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeBSpline__SWIG_4(GPnt2dList.getCPtr(poles), DoubleList.getCPtr(weights), DoubleList.getCPtr(knots), Uint32List.getCPtr(multiplicities), degree);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape To3D(TopoShape curve, GPln plane) {
    // Takes a 2D curve shape and a plane and returns a new owning shape; the input curve wrapper
    // is not consumed or disposed.
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_To3D(TopoShape.getCPtr(curve), GPln.getCPtr(plane));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape MakeFace(TopoShape outerwire, TopoShapeList holes) {
    // The outer wire and a list of hole shapes are passed as handles; an empty holes list still
    // passes a valid handle.
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_MakeFace(TopoShape.getCPtr(outerwire), TopoShapeList.getCPtr(holes));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape TrimCurve(TopoShape curve, double startP, double endP) {
    // This trim overload returns one shape between startP and endP, or null when native code
    // returns a zero pointer.
    IntPtr cPtr = AnyCADPINVOKE.Curve2dBuilder_TrimCurve__SWIG_0(TopoShape.getCPtr(curve), startP, endP);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShapeList TrimCurve(TopoShape curve, GPnt2d point) {
    // The list-returning methods wrap the native pointer without a zero check, so this code never
    // turns their result into null; the new list owns the pointer.
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.Curve2dBuilder_TrimCurve__SWIG_1(TopoShape.getCPtr(curve), GPnt2d.getCPtr(point)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShapeList Split(TopoShape curve, TopoShape toolCurve, double tol) {
    // Split passes tol straight through and returns an owning list of the pieces that native code
    // produces.
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.Curve2dBuilder_Split(TopoShape.getCPtr(curve), TopoShape.getCPtr(toolCurve), tol), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
