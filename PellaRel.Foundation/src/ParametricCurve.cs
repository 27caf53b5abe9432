/*
 * Wraps a native parametric curve and passes each query, evaluation and split request to native
 * code through the interop layer, rethrowing any exception the native side left pending after most
 * calls. A curve is built from an edge TopoShape, either in the constructor or later through
 * Initialize on a default-built instance. Points and vectors come back as new owned wrappers,
 * parameter lists as owned DoubleList objects, and a few methods turn a zero native pointer into
 * null. The object keeps its own typed handle next to the upcast one held by ParametricGeometry,
 * and Dispose releases both.
 */
using System;

namespace PellaRel.Foundation {

public class ParametricCurve : ParametricGeometry {
  /// <summary>
  /// Handle typed as ParametricCurve; ParametricGeometry keeps a separate upcast handle to the same
  /// native object.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for this level only; Dispose clears it before deleting, so this wrapper deletes
  /// the native curve at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership true for the upcast pointer; cMemoryOwn governs only the
  /// delete_ParametricCurve call in Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ParametricCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ParametricCurve_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ParametricCurve obj) {
    // Null maps to a zero handle rather than throwing, so a null curve reaches native code as a
    // null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_ParametricCurve(swigCPtr);
        }
        // Zeroed whether or not this level owned the pointer, so the handle is not used after
        // Dispose; base.Dispose runs next under the same lock.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native constructor runs and the owning wrapper is built before the pending-exception
  /// check, so a failed edge conversion throws only after that wrapper already exists.
  /// </summary>
  public ParametricCurve(TopoShape edge) : this(AnyCADPINVOKE.new_ParametricCurve__SWIG_0(TopoShape.getCPtr(edge)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the edge constructor, no pending-exception check follows the native constructor here.
  /// </summary>
  public ParametricCurve() : this(AnyCADPINVOKE.new_ParametricCurve__SWIG_1(), true) {
  }

  public uint GetOwnerId() {
    uint ret = AnyCADPINVOKE.ParametricCurve_GetOwnerId(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOwnerId(uint val) {
    AnyCADPINVOKE.ParametricCurve_SetOwnerId(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool IsValidGeometry() {
    bool ret = AnyCADPINVOKE.ParametricCurve_IsValidGeometry(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the ParametricGeometry version and returns the native result, so a curve made with
  /// the default constructor can be bound to an edge afterwards.
  /// </summary>
  public override bool Initialize(TopoShape edge) {
    bool ret = AnyCADPINVOKE.ParametricCurve_Initialize(swigCPtr, TopoShape.getCPtr(edge));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EnumCurveType GetCurveType() {
    // The native integer is cast to EnumCurveType with no range check, so a value outside the enum
    // still comes back as an unnamed member.
    EnumCurveType ret = (EnumCurveType)AnyCADPINVOKE.ParametricCurve_GetCurveType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Is3DCurve() {
    bool ret = AnyCADPINVOKE.ParametricCurve_Is3DCurve(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsCurveOnSurface() {
    bool ret = AnyCADPINVOKE.ParametricCurve_IsCurveOnSurface(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Tolerance() {
    double ret = AnyCADPINVOKE.ParametricCurve_Tolerance(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double FirstParameter() {
    double ret = AnyCADPINVOKE.ParametricCurve_FirstParameter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt FirstPoint() {
    // Each call returns a new GPnt that owns its native point, so repeated calls allocate separate
    // wrappers.
    GPnt ret = new GPnt(AnyCADPINVOKE.ParametricCurve_FirstPoint(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LastParameter() {
    double ret = AnyCADPINVOKE.ParametricCurve_LastParameter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt LastPoint() {
    GPnt ret = new GPnt(AnyCADPINVOKE.ParametricCurve_LastPoint(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Continuity() {
    int ret = AnyCADPINVOKE.ParametricCurve_Continuity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsClosed() {
    bool ret = AnyCADPINVOKE.ParametricCurve_IsClosed(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPeriodic() {
    bool ret = AnyCADPINVOKE.ParametricCurve_IsPeriodic(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Period() {
    double ret = AnyCADPINVOKE.ParametricCurve_Period(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt Value(double u) {
    // Value and D0 both take a parameter u and return an owned GPnt in the same way.
    GPnt ret = new GPnt(AnyCADPINVOKE.ParametricCurve_Value(swigCPtr, u), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt D0(double u) {
    GPnt ret = new GPnt(AnyCADPINVOKE.ParametricCurve_D0(swigCPtr, u), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DerivativeValues D1(double u) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ParametricCurve_D1(swigCPtr, u);
    // A zero pointer from native code becomes null rather than a wrapper, so callers of D1, D2 and
    // D3 need a null check.
    DerivativeValues ret = (cPtr == global::System.IntPtr.Zero) ? null : new DerivativeValues(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DerivativeValues D2(double u) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ParametricCurve_D2(swigCPtr, u);
    DerivativeValues ret = (cPtr == global::System.IntPtr.Zero) ? null : new DerivativeValues(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DerivativeValues D3(double u) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ParametricCurve_D3(swigCPtr, u);
    DerivativeValues ret = (cPtr == global::System.IntPtr.Zero) ? null : new DerivativeValues(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GVec DN(double u, int n) {
    // n is passed to native code with no check in managed code; the result is a new owned GVec.
    GVec ret = new GVec(AnyCADPINVOKE.ParametricCurve_DN(swigCPtr, u, n), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Curvature(double u) {
    double ret = AnyCADPINVOKE.ParametricCurve_Curvature(swigCPtr, u);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt GetStartPoint() {
    GPnt ret = new GPnt(AnyCADPINVOKE.ParametricCurve_GetStartPoint(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt GetEndPoint() {
    GPnt ret = new GPnt(AnyCADPINVOKE.ParametricCurve_GetEndPoint(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GBBox GetBBox() {
    GBBox ret = new GBBox(AnyCADPINVOKE.ParametricCurve_GetBBox(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetLength() {
    double ret = AnyCADPINVOKE.ParametricCurve_GetLength(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ComputeLength(double u1, double u2) {
    // u1 and u2 bound the parameter span to measure; managed code checks neither their order nor
    // their range.
    double ret = AnyCADPINVOKE.ParametricCurve_ComputeLength(swigCPtr, u1, u2);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ComputePointByDistance(double u0, double distance) {
    // Returns a double rather than a point: the native result for moving distance along the curve
    // from parameter u0.
    double ret = AnyCADPINVOKE.ParametricCurve_ComputePointByDistance(swigCPtr, u0, distance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList SplitByUniformLength(double length, double tolerance) {
    // This overload passes no parameter range; the overload below takes an explicit span from u1
    // to u2.
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParametricCurve_SplitByUniformLength__SWIG_0(swigCPtr, length, tolerance), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList SplitByUniformLength(double length, double u1, double u2, double tolerance) {
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParametricCurve_SplitByUniformLength__SWIG_1(swigCPtr, length, u1, u2, tolerance), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList SplitByUniformLengthByCount(uint count, double u1, double u2, double tolerance) {
    // count is unsigned, so a negative count cannot be passed; the parameters come back in an
    // owned DoubleList.
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParametricCurve_SplitByUniformLengthByCount(swigCPtr, count, u1, u2, tolerance), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList SplitByUniformAbscissa(uint count) {
    // This overload passes only count; the overload below adds a span from u1 to u2.
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParametricCurve_SplitByUniformAbscissa__SWIG_0(swigCPtr, count), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList SplitByUniformAbscissa(uint count, double u1, double u2) {
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParametricCurve_SplitByUniformAbscissa__SWIG_1(swigCPtr, count, u1, u2), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList SplitByTangential(double angular, double curvature) {
    // The overloads of SplitByTangential differ only in which limits they pass: this one gives
    // just the angular and curvature values.
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParametricCurve_SplitByTangential__SWIG_0(swigCPtr, angular, curvature), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList SplitByTangential(double angular, double curvature, double u1, double u2) {
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParametricCurve_SplitByTangential__SWIG_1(swigCPtr, angular, curvature, u1, u2), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList SplitByTangential(double angular, double curvature, double u1, double u2, double minLength, int minPointNumber) {
    // The widest overload adds minLength and minPointNumber to the angular and curvature limits;
    // all six values go to native code unchanged.
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParametricCurve_SplitByTangential__SWIG_2(swigCPtr, angular, curvature, u1, u2, minLength, minPointNumber), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GLin TryLine() {
    // The line, circle, ellipse, hyperbola and parabola attempts wrap the returned pointer without
    // a null check, unlike TryBSplineCurve and TryBezierCurve below.
    GLin ret = new GLin(AnyCADPINVOKE.ParametricCurve_TryLine(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GCirc TryCircle() {
    GCirc ret = new GCirc(AnyCADPINVOKE.ParametricCurve_TryCircle(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GElips TryEllipse() {
    GElips ret = new GElips(AnyCADPINVOKE.ParametricCurve_TryEllipse(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GHypr TryHyperbola() {
    GHypr ret = new GHypr(AnyCADPINVOKE.ParametricCurve_TryHyperbola(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GParab TryParabola() {
    GParab ret = new GParab(AnyCADPINVOKE.ParametricCurve_TryParabola(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GBSplineCurve TryBSplineCurve() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ParametricCurve_TryBSplineCurve(swigCPtr);
    // A zero pointer becomes null here, so a null result means native code returned no B-spline
    // curve.
    GBSplineCurve ret = (cPtr == global::System.IntPtr.Zero) ? null : new GBSplineCurve(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GBezierCurve TryBezierCurve() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ParametricCurve_TryBezierCurve(swigCPtr);
    // Same null rule as TryBSplineCurve: a zero native pointer gives null instead of a
    // GBezierCurve.
    GBezierCurve ret = (cPtr == global::System.IntPtr.Zero) ? null : new GBezierCurve(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ComputeClosestPoint(GPnt pt) {
    // A null pt reaches native code as a zero handle through GPnt.getCPtr; the method returns a
    // double, not a point.
    double ret = AnyCADPINVOKE.ParametricCurve_ComputeClosestPoint(swigCPtr, GPnt.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
