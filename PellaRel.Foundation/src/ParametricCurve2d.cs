/*
 * Wraps a native two-dimensional curve object so managed callers can reach it through the
 * AnyCADPINVOKE entry points. Every public method passes the wrapper's own curve handle to one
 * native function. It then checks SWIGPendingException and rethrows any error raised natively
 * before returning. Native objects in results come back as new owning wrappers, so each call hands
 * the caller a separate object to dispose. Two handles live at once: this class's curve pointer
 * and, inside the ParametricGeometry base, the pointer from the upcast call; disposal releases
 * them in that order.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;

public class ParametricCurve2d : ParametricGeometry {
  /// <summary>
  /// Handle to the native curve itself; the base class holds a separate handle, so every method
  /// here passes this one rather than the base's.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native curve; it is cleared before deletion so a second
  /// Dispose cannot delete the curve again.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is built from the upcast pointer and is always told it owns that pointer, whatever
  /// cMemoryOwn says; only ownership of the curve handle follows cMemoryOwn. HandleRef ties the
  /// pointer to this object so the wrapper cannot be collected while a native call using it is
  /// running.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ParametricCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ParametricCurve2d_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ParametricCurve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// lock(this) serializes an explicit Dispose with the finalizer. The curve pointer is released
  /// first, and then base.Dispose releases the upcast pointer. Zeroing the handle makes a repeat
  /// call skip deletion, yet base.Dispose is still reached on every pass.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_ParametricCurve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The constructor initializer creates and wraps the native object before the body runs, so a
  /// native failure surfaces as an exception only after the wrapper already exists.
  /// </summary>
  public ParametricCurve2d(TopoShape edge) : this(AnyCADPINVOKE.new_ParametricCurve2d__SWIG_0(TopoShape.getCPtr(edge)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native curve; this overload makes no pending-exception check.
  /// </summary>
  public ParametricCurve2d() : this(AnyCADPINVOKE.new_ParametricCurve2d__SWIG_1(), true) {
  }

  /// <summary>
  /// The owner id goes through curve-specific native entries, separate from GetId and SetId on the
  /// base class.
  /// </summary>
  public uint GetOwnerId() {
    uint ret = AnyCADPINVOKE.ParametricCurve2d_GetOwnerId(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOwnerId(uint val) {
    AnyCADPINVOKE.ParametricCurve2d_SetOwnerId(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As virtual overrides, this and Initialize run the curve-specific native call even when invoked
  /// through a ParametricGeometry reference.
  /// </summary>
  public override bool IsValidGeometry() {
    bool ret = AnyCADPINVOKE.ParametricCurve2d_IsValidGeometry(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The edge is passed by its handle via TopoShape.getCPtr, so a null edge reaches native code as
  /// a null pointer; the bool result comes straight from native code.
  /// </summary>
  public override bool Initialize(TopoShape edge) {
    bool ret = AnyCADPINVOKE.ParametricCurve2d_Initialize(swigCPtr, TopoShape.getCPtr(edge));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EnumCurveType GetCurveType() {
    // Casting an int to an enum does not validate it, so a native value with no matching
    // EnumCurveType member passes through unchanged.
    EnumCurveType ret = (EnumCurveType)AnyCADPINVOKE.ParametricCurve2d_GetCurveType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Is3DCurve() {
    bool ret = AnyCADPINVOKE.ParametricCurve2d_Is3DCurve(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double FirstParameter() {
    double ret = AnyCADPINVOKE.ParametricCurve2d_FirstParameter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LastParameter() {
    double ret = AnyCADPINVOKE.ParametricCurve2d_LastParameter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Continuity is handed back as the raw integer from native code, with no mapping to an enum.
  /// </summary>
  public int Continuity() {
    int ret = AnyCADPINVOKE.ParametricCurve2d_Continuity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsClosed() {
    bool ret = AnyCADPINVOKE.ParametricCurve2d_IsClosed(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPeriodic() {
    bool ret = AnyCADPINVOKE.ParametricCurve2d_IsPeriodic(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Period is fetched without consulting IsPeriodic; the value for a non-periodic curve is
  /// whatever native code returns.
  /// </summary>
  public double Period() {
    double ret = AnyCADPINVOKE.ParametricCurve2d_Period(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value and D0 both take the parameter u, and each wraps the returned native point in a new
  /// owning GPnt2d.
  /// </summary>
  public GPnt2d Value(double u) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.ParametricCurve2d_Value(swigCPtr, u), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The normal at u comes back as a new owning GVec2d on every call.
  /// </summary>
  public GVec2d Normal(double u) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.ParametricCurve2d_Normal(swigCPtr, u), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt2d D0(double u) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.ParametricCurve2d_D0(swigCPtr, u), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the point and vector results, derivative results are checked for a zero pointer. A zero
  /// return gives null instead of a wrapper, so callers of D1, D2 and D3 must handle null.
  /// </summary>
  public DerivativeValues2d D1(double u) {
    IntPtr cPtr = AnyCADPINVOKE.ParametricCurve2d_D1(swigCPtr, u);
    DerivativeValues2d ret = (cPtr == IntPtr.Zero) ? null : new DerivativeValues2d(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DerivativeValues2d D2(double u) {
    IntPtr cPtr = AnyCADPINVOKE.ParametricCurve2d_D2(swigCPtr, u);
    DerivativeValues2d ret = (cPtr == IntPtr.Zero) ? null : new DerivativeValues2d(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DerivativeValues2d D3(double u) {
    IntPtr cPtr = AnyCADPINVOKE.ParametricCurve2d_D3(swigCPtr, u);
    DerivativeValues2d ret = (cPtr == IntPtr.Zero) ? null : new DerivativeValues2d(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// n is forwarded unchanged together with u; no range check on it is made here.
  /// </summary>
  public GVec2d DN(double u, int n) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.ParametricCurve2d_DN(swigCPtr, u, n), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The start and end points are each wrapped in a fresh owning GPnt2d per call.
  /// </summary>
  public GPnt2d GetStartPoint() {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.ParametricCurve2d_GetStartPoint(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt2d GetEndPoint() {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.ParametricCurve2d_GetEndPoint(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bounding box comes back as a new owning GBBox.
  /// </summary>
  public GBBox GetBBox() {
    GBBox ret = new GBBox(AnyCADPINVOKE.ParametricCurve2d_GetBBox(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetLength takes no range, while ComputeLength measures between u1 and u2, which are forwarded
  /// exactly as given.
  /// </summary>
  public double GetLength() {
    double ret = AnyCADPINVOKE.ParametricCurve2d_GetLength(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ComputeLength(double u1, double u2) {
    double ret = AnyCADPINVOKE.ParametricCurve2d_ComputeLength(swigCPtr, u1, u2);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a single double, not a point wrapper; u0 and offset go to native code unchanged.
  /// </summary>
  public double ComputePointByDistance(double u0, double offset) {
    double ret = AnyCADPINVOKE.ParametricCurve2d_ComputePointByDistance(swigCPtr, u0, offset);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned DoubleList owns its native list, so disposing it releases that list.
  /// </summary>
  public DoubleList SplitByUniformLength(double length, double tolerance) {
    DoubleList ret = new DoubleList(AnyCADPINVOKE.ParametricCurve2d_SplitByUniformLength(swigCPtr, length, tolerance), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Try method wraps the native result without a zero check, so it never returns null in C#.
  /// A failed match is not signalled by null here.
  /// </summary>
  public GLin2d TryLine() {
    GLin2d ret = new GLin2d(AnyCADPINVOKE.ParametricCurve2d_TryLine(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GCirc2d TryCircle() {
    GCirc2d ret = new GCirc2d(AnyCADPINVOKE.ParametricCurve2d_TryCircle(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GElips2d TryEllipse() {
    GElips2d ret = new GElips2d(AnyCADPINVOKE.ParametricCurve2d_TryEllipse(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GHypr2d TryHyperbola() {
    GHypr2d ret = new GHypr2d(AnyCADPINVOKE.ParametricCurve2d_TryHyperbola(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GParab2d TryParabola() {
    GParab2d ret = new GParab2d(AnyCADPINVOKE.ParametricCurve2d_TryParabola(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
