/*
 * Provides static factories that build points, curves, wires and faces by passing geometric inputs
 * to native functions and wrapping what they return. Every factory follows the same path: turn
 * each argument into a raw handle with that type's getCPtr, call the matching native entry point,
 * wrap the returned pointer in an owning managed object, and then rethrow any exception the native
 * side left pending. An instance of the class only holds a native pointer and an ownership flag.
 * Dispose and the finalizer use these to release that pointer at most once.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The only state an instance holds is the native pointer and whether this wrapper must delete it.
/// Every factory below is static, so callers do not need an instance to build shapes.
/// </summary>
public class CurveBuilder : IDisposable {
  /// <summary>
  /// Built as a HandleRef that names this wrapper, so the wrapper stays reachable for the length of
  /// any platform-invoke call that receives the handle. That keeps the finalizer from freeing the
  /// native object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. When false, the pointer is borrowed and is only
  /// forgotten. Dispose clears the flag before it calls delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer rather than creating one. Pass cMemoryOwn as true only when
  /// this wrapper must become the single owner of the pointer; otherwise two wrappers could both
  /// delete it.
  /// </summary>
  public CurveBuilder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a managed wrapper into the handle the native functions expect. A null wrapper becomes
  /// a zero handle instead of throwing, so a null argument reaches the native side as a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(CurveBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. The true or
  /// false argument does not change the release logic below.
  /// </summary>
  ~CurveBuilder() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now and removes this wrapper from the finalization queue, so the
  /// finalizer will not try a second release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Takes a lock on the instance so that Dispose and the finalizer cannot both pass the
  /// zero-handle check and delete twice. After the first run the handle is zero, so any later call
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated entry while the handle is still
          // non-zero cannot reach delete again.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_CurveBuilder(swigCPtr);
        }
        // The handle is reset even for a borrowed pointer. After disposal, getCPtr hands out a
        // zero handle rather than a pointer that may be stale.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Shows the pattern every TopoShape factory here uses. A zero pointer from the native side comes
  /// back as null, and a non-zero pointer becomes a TopoShape that owns it. Callers must therefore
  /// check for null.
  /// </summary>
  public static TopoShape MakeVertex(GPnt pt) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeVertex(GPnt.getCPtr(pt));
    // The result is wrapped before the pending-exception check. If the native call failed, the
    // method throws and the caller never receives this wrapper.
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    // The native side cannot throw across the call boundary, so it records an exception in a
    // pending slot. Checking the slot here turns that failure into a managed exception on the
    // calling thread.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two points are passed as separate handles. If either argument is null, it reaches the
  /// native function as a zero handle.
  /// </summary>
  public static TopoShape MakeLine(GPnt start, GPnt end) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeLine__SWIG_0(GPnt.getCPtr(start), GPnt.getCPtr(end));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// p1 and p2 are passed through as raw doubles and are not checked on the managed side. Their
  /// meaning and valid range depend entirely on the native function.
  /// </summary>
  public static TopoShape MakeLine(GLin line, double p1, double p2) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeLine__SWIG_1(GLin.getCPtr(line), p1, p2);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the three after it each call a different native entry point, chosen by
  /// argument types. Picking an overload decides which native construction runs.
  /// </summary>
  public static TopoShape MakeCircle(GPnt center, double radius, GDir zdir) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeCircle__SWIG_0(GPnt.getCPtr(center), radius, GDir.getCPtr(zdir));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a single GAx2 handle in place of the separate center and direction used by the previous
  /// overload.
  /// </summary>
  public static TopoShape MakeCircle(GAx2 location, double radius) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeCircle__SWIG_1(GAx2.getCPtr(location), radius);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes one GCirc handle. All circle data comes from that object.
  /// </summary>
  public static TopoShape MakeCircle(GCirc circle) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeCircle__SWIG_2(GCirc.getCPtr(circle));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes three points in the order p1, p2, p3. This wrapper makes no check that the points are
  /// distinct or not collinear.
  /// </summary>
  public static TopoShape MakeCircle(GPnt p1, GPnt p2, GPnt p3) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeCircle__SWIG_3(GPnt.getCPtr(p1), GPnt.getCPtr(p2), GPnt.getCPtr(p3));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// majorRadius and minorRadius are passed unchanged. Their order matters, and nothing here checks
  /// which one is larger.
  /// </summary>
  public static TopoShape MakeEllipse(GPnt center, double majorRadius, double minorRadius, GDir xdir, GDir zdir) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeEllipse__SWIG_0(GPnt.getCPtr(center), majorRadius, minorRadius, GDir.getCPtr(xdir), GDir.getCPtr(zdir));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same radii as the previous overload, but the placement comes from one GAx2 handle.
  /// </summary>
  public static TopoShape MakeEllipse(GAx2 location, double majorRadius, double minorRadius) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeEllipse__SWIG_1(GAx2.getCPtr(location), majorRadius, minorRadius);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes one GElips handle, which carries the whole ellipse.
  /// </summary>
  public static TopoShape MakeEllipse(GElips elips) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeEllipse__SWIG_2(GElips.getCPtr(elips));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the next differ only in the types of start and end. Passing GPnt values
  /// selects the point-bounded native entry point, and passing doubles selects the
  /// parameter-bounded one.
  /// </summary>
  public static TopoShape MakeArcOfCircle(GCirc circle, GPnt start, GPnt end) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeArcOfCircle__SWIG_0(GCirc.getCPtr(circle), GPnt.getCPtr(start), GPnt.getCPtr(end));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// start and end are raw doubles passed unchanged to the native side, which decides their
  /// meaning.
  /// </summary>
  public static TopoShape MakeArcOfCircle(GCirc circle, double start, double end) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeArcOfCircle__SWIG_1(GCirc.getCPtr(circle), start, end);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument order is start, end, middle, not start, middle, end. Swapping middle and end
  /// changes which three points the native function receives.
  /// </summary>
  public static TopoShape MakeArcOfCircle(GPnt start, GPnt end, GPnt middle) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeArcOfCircle__SWIG_2(GPnt.getCPtr(start), GPnt.getCPtr(end), GPnt.getCPtr(middle));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ellipse handle and both bounds go to a single native function; this method has no
  /// overloads.
  /// </summary>
  public static TopoShape MakeArcOfEllipse(GElips elips, double start, double end) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeArcOfEllipse(GElips.getCPtr(elips), start, end);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// p1 and p2 are raw doubles passed unchanged. The managed side does not check that p1 is less
  /// than p2.
  /// </summary>
  public static TopoShape MakeHypr(GHypr hypr, double p1, double p2) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeHypr(GHypr.getCPtr(hypr), p1, p2);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling shape as MakeHypr, but with a GParab handle.
  /// </summary>
  public static TopoShape MakeParab(GParab parab, double p1, double p2) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeParab(GParab.getCPtr(parab), p1, p2);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// radius and bFilled are passed unchanged. What a zero radius or the filled flag produces is
  /// decided natively.
  /// </summary>
  public static TopoShape MakeRectangle(GAx2 coord, double len, double width, double radius, bool bFilled) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeRectangle(GAx2.getCPtr(coord), len, width, radius, bFilled);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same arguments as MakeRectangle but calls a separate native entry point, so the GAx2
  /// handle is interpreted by that other function.
  /// </summary>
  public static TopoShape MakeRectangleByCenter(GAx2 center, double len, double width, double radius, bool bFilled) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeRectangleByCenter(GAx2.getCPtr(center), len, width, radius, bFilled);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// number is unsigned, so a negative int cannot be passed without a cast. A value of zero is
  /// still forwarded as it is.
  /// </summary>
  public static TopoShape MakePolygon(GAx2 coord, uint number, double radius) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakePolygon__SWIG_0(GAx2.getCPtr(coord), number, radius);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three MakePolygon overloads call separate native entry points. This one takes an explicit
  /// point list and a closed flag.
  /// </summary>
  public static TopoShape MakePolygon(GPntList points, bool bClosed) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakePolygon__SWIG_1(GPntList.getCPtr(points), bClosed);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload passes only the point list. The longer overload below adds bulges, a normal and
  /// a closed flag through a different native entry point.
  /// </summary>
  public static TopoShape MakePolyline(GPntList points) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakePolyline__SWIG_0(GPntList.getCPtr(points));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bulges is a separate list from points. Their lengths are not compared here; any pairing
  /// between them happens natively.
  /// </summary>
  public static TopoShape MakePolyline(GPntList points, DoubleList bulges, GPnt normal, bool bClosed) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakePolyline__SWIG_1(GPntList.getCPtr(points), DoubleList.getCPtr(bulges), GPnt.getCPtr(normal), bClosed);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other point-list MakePolygon overload, this one passes a radius and a filled flag.
  /// </summary>
  public static TopoShape MakePolygon(GPntList points, double radius, bool bFilled) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakePolygon__SWIG_2(GPntList.getCPtr(points), radius, bFilled);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter MakeBSpline overload calls its own native entry point instead of forwarding to a
  /// longer overload with default values. Any defaults for missing arguments are therefore set
  /// natively, not in this file.
  /// </summary>
  public static TopoShape MakeBSpline(GPntList points, bool periodicFlag) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSpline__SWIG_0(GPntList.getCPtr(points), periodicFlag);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the point list. Periodic behaviour is left to this overload's native entry point.
  /// </summary>
  public static TopoShape MakeBSpline(GPntList points) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSpline__SWIG_1(GPntList.getCPtr(points));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// poles and parameters are separate lists passed as handles. Their sizes are not checked against
  /// each other here.
  /// </summary>
  public static TopoShape MakeBSpline(GPntList poles, DoubleList parameters, bool periodicFlag) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSpline__SWIG_2(GPntList.getCPtr(poles), DoubleList.getCPtr(parameters), periodicFlag);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload without the periodic flag, using a different native entry point.
  /// </summary>
  public static TopoShape MakeBSpline(GPntList poles, DoubleList parameters) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSpline__SWIG_3(GPntList.getCPtr(poles), DoubleList.getCPtr(parameters));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the most complete form: poles, weights, knots, multiplicities, degree and two flags.
  /// None of the list lengths or the degree are checked in managed code.
  /// </summary>
  public static TopoShape MakeBSpline(GPntList poles, DoubleList weights, DoubleList knots, Uint32List multiplicities, uint degree, bool periodicFlag, bool checkRational) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSpline__SWIG_4(GPntList.getCPtr(poles), DoubleList.getCPtr(weights), DoubleList.getCPtr(knots), Uint32List.getCPtr(multiplicities), degree, periodicFlag, checkRational);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload without checkRational, using its own native entry point.
  /// </summary>
  public static TopoShape MakeBSpline(GPntList poles, DoubleList weights, DoubleList knots, Uint32List multiplicities, uint degree, bool periodicFlag) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSpline__SWIG_5(GPntList.getCPtr(poles), DoubleList.getCPtr(weights), DoubleList.getCPtr(knots), Uint32List.getCPtr(multiplicities), degree, periodicFlag);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload without periodicFlag, using its own native entry point.
  /// </summary>
  public static TopoShape MakeBSpline(GPntList poles, DoubleList weights, DoubleList knots, Uint32List multiplicities, uint degree) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSpline__SWIG_6(GPntList.getCPtr(poles), DoubleList.getCPtr(weights), DoubleList.getCPtr(knots), Uint32List.getCPtr(multiplicities), degree);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only poles. The weighted form follows.
  /// </summary>
  public static TopoShape MakeBezierCurve(GPntList poles) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBezierCurve__SWIG_0(GPntList.getCPtr(poles));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// weights is passed as a separate list alongside poles.
  /// </summary>
  public static TopoShape MakeBezierCurve(GPntList poles, DoubleList weights) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBezierCurve__SWIG_1(GPntList.getCPtr(poles), DoubleList.getCPtr(weights));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// count is a double, not an integer, and is passed unchanged. reversed is forwarded only by this
  /// overload; the next one omits it.
  /// </summary>
  public static TopoShape MakeSpiral(double radius, double interval, double count, GAx3 ax, bool reversed) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeSpiral__SWIG_0(radius, interval, count, GAx3.getCPtr(ax), reversed);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out reversed and calls a separate native entry point rather than passing false.
  /// </summary>
  public static TopoShape MakeSpiral(double radius, double interval, double count, GAx3 ax) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeSpiral__SWIG_1(radius, interval, count, GAx3.getCPtr(ax));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The enum is cast to int for the native call, so the native function receives the enum's
  /// underlying value and nothing more.
  /// </summary>
  public static TopoShape MakeBSplineCurve(TopoShapeList curves, EnumConvertParameterisationType type) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSplineCurve__SWIG_0(TopoShapeList.getCPtr(curves), (int)type);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload without the parameterisation type, using its own native entry
  /// point.
  /// </summary>
  public static TopoShape MakeBSplineCurve(TopoShapeList curves) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSplineCurve__SWIG_1(TopoShapeList.getCPtr(curves));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a single shape instead of a list, with an explicit parameterisation type.
  /// </summary>
  public static TopoShape MakeBSplineCurve(TopoShape curve, EnumConvertParameterisationType type) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSplineCurve__SWIG_2(TopoShape.getCPtr(curve), (int)type);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload without the type, using a separate native entry point.
  /// </summary>
  public static TopoShape MakeBSplineCurve(TopoShape curve) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSplineCurve__SWIG_3(TopoShape.getCPtr(curve));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// closed is an int, not a bool, and is forwarded unchanged. Only the native side decides how its
  /// values are read.
  /// </summary>
  public static TopoShape MakeBSplineCurve(TopoShape wire, int closed, EnumConvertParameterisationType type) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSplineCurve__SWIG_4(TopoShape.getCPtr(wire), closed, (int)type);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload without the parameterisation type.
  /// </summary>
  public static TopoShape MakeBSplineCurve(TopoShape wire, int closed) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeBSplineCurve__SWIG_5(TopoShape.getCPtr(wire), closed);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three MakeWire overloads take one edge, a list of edges, or two edges. Each calls its own
  /// native function.
  /// </summary>
  public static TopoShape MakeWire(TopoShape edge) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeWire__SWIG_0(TopoShape.getCPtr(edge));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list is passed as a single handle, so its contents are read natively.
  /// </summary>
  public static TopoShape MakeWire(TopoShapeList edges) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeWire__SWIG_1(TopoShapeList.getCPtr(edges));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// edge1 and edge2 are passed in that order.
  /// </summary>
  public static TopoShape MakeWire(TopoShape edge1, TopoShape edge2) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeWire__SWIG_2(TopoShape.getCPtr(edge1), TopoShape.getCPtr(edge2));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the TopoShape factories, this result is always wrapped, with no zero-pointer check. The
  /// method therefore never returns null, even when the native side returns nothing useful.
  /// </summary>
  public static TopoShapeList ConnectToWires(TopoShapeList shapes, double tol, bool sharedVeterx) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.CurveBuilder_ConnectToWires(TopoShapeList.getCPtr(shapes), tol, sharedVeterx), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as ConnectToWires: the returned list always owns the native pointer it receives.
  /// </summary>
  public static TopoShapeList ConnectWiresToWires(TopoShapeList wires, double tol, bool sharedVeterx) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.CurveBuilder_ConnectWiresToWires(TopoShapeList.getCPtr(wires), tol, sharedVeterx), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// tol is passed before sharedVeterx here, while the other overload places an angular tolerance
  /// after it. Argument order differs between the two.
  /// </summary>
  public static TopoShapeList ConnectEdgesToWires(TopoShapeList edges, double tol, bool sharedVeterx) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.CurveBuilder_ConnectEdgesToWires__SWIG_0(TopoShapeList.getCPtr(edges), tol, sharedVeterx), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a single shape and an angular tolerance instead of a list and a distance tolerance.
  /// </summary>
  public static TopoShapeList ConnectEdgesToWires(TopoShape shape, bool sharedVeterx, double theAngTol) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.CurveBuilder_ConnectEdgesToWires__SWIG_1(TopoShape.getCPtr(shape), sharedVeterx, theAngTol), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two MakePolygonFace overloads call separate native entry points. This one builds from a
  /// point list.
  /// </summary>
  public static TopoShape MakePolygonFace(GPntList points) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakePolygonFace__SWIG_0(GPntList.getCPtr(points));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds from a list of wire shapes instead of points.
  /// </summary>
  public static TopoShape MakePolygonFace(TopoShapeList wires) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakePolygonFace__SWIG_1(TopoShapeList.getCPtr(wires));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a wire shape. The other two MakePlanarFace overloads take a GPln instead.
  /// </summary>
  public static TopoShape MakePlanarFace(TopoShape wire) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakePlanarFace__SWIG_0(TopoShape.getCPtr(wire));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four bounds are passed unchanged. The managed side does not check that minU is less than
  /// maxU or that minV is less than maxV.
  /// </summary>
  public static TopoShape MakePlanarFace(GPln plane, double minU, double maxU, double minV, double maxV) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakePlanarFace__SWIG_1(GPln.getCPtr(plane), minU, maxU, minV, maxV);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the plane. Any bounds are chosen by this overload's native entry point.
  /// </summary>
  public static TopoShape MakePlanarFace(GPln plane) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakePlanarFace__SWIG_2(GPln.getCPtr(plane));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// startP and endP are forwarded unchanged, so their range is checked only natively, if at all.
  /// </summary>
  public static TopoShape TrimCurve(TopoShape curve, double startP, double endP) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_TrimCurve(TopoShape.getCPtr(curve), startP, endP);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A ParametricCurve handle is passed with startU and lastU, which bound the curve for the native
  /// call.
  /// </summary>
  public static TopoShape MakeCurve(ParametricCurve curve, double startU, double lastU) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeCurve(ParametricCurve.getCPtr(curve), startU, lastU);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument order is curve2d first, surface second. Both are passed as TopoShape handles.
  /// </summary>
  public static TopoShape MakeCurveOnSurface(TopoShape curve2d, TopoShape surface) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeCurveOnSurface(TopoShape.getCPtr(curve2d), TopoShape.getCPtr(surface));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the sketch wire and the surface in that order, as two TopoShape handles.
  /// </summary>
  public static TopoShape MakeWindingCurve(TopoShape sketchWire, TopoShape surface) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeWindingCurve(TopoShape.getCPtr(sketchWire), TopoShape.getCPtr(surface));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nearPt and pt are both GPnt, so a compiler cannot catch them being swapped. Keep the order
  /// nearPt, then pt.
  /// </summary>
  public static TopoShape MakeTangentLine(TopoShape curve, GPnt nearPt, GPnt pt) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeTangentLine__SWIG_0(TopoShape.getCPtr(curve), GPnt.getCPtr(nearPt), GPnt.getCPtr(pt));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// angle and length are raw doubles passed unchanged. The units of angle are not fixed anywhere
  /// in this file.
  /// </summary>
  public static TopoShape MakeTangentLine(TopoShape curve, GPnt nearPt, GLin line, double angle, double length) {
    IntPtr cPtr = AnyCADPINVOKE.CurveBuilder_MakeTangentLine__SWIG_1(TopoShape.getCPtr(curve), GPnt.getCPtr(nearPt), GLin.getCPtr(line), angle, length);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a GDirList that always wraps and owns the native pointer, with no zero check, so the
  /// result is never null.
  /// </summary>
  public static GDirList ComputePlaneDirection(TopoShape curve) {
    GDirList ret = new GDirList(AnyCADPINVOKE.CurveBuilder_ComputePlaneDirection(TopoShape.getCPtr(curve)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
