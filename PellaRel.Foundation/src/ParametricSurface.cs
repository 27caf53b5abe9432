/*
 * Wraps a native parametric surface using the same pattern as the curve wrapper. Each method sends
 * the surface's own handle to one AnyCADPINVOKE function and checks SWIGPendingException to
 * rethrow any native error. Returned native objects are wrapped in new owning wrappers. Queries
 * come in U and V pairs for range, continuity, closure and periodicity, and evaluation takes a (u,
 * v) pair. The base holds a second, upcast handle, so disposal releases this surface handle first
 * and then chains into ParametricGeometry.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;

public class ParametricSurface : ParametricGeometry {
  /// <summary>
  /// Surface-specific native handle used by every method here; the base keeps its own upcast
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Governs deletion of the surface handle only; the base always owns its handle.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// cMemoryOwn affects only swigCMemOwnDerived; the base receives the pointer from the upcast call
  /// and always owns it. HandleRef keeps this wrapper reachable while the pointer is in a native
  /// call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ParametricSurface(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ParametricSurface_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle, so null reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ParametricSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked so explicit disposal and finalization cannot run this at the same time. The surface
  /// handle is released before base.Dispose, the reverse of construction order. Zeroing the handle
  /// makes a repeat call skip deletion but still chain to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_ParametricSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an empty native surface; this overload makes no pending-exception check.
  /// </summary>
  public ParametricSurface() : this(AnyCADPINVOKE.new_ParametricSurface__SWIG_0(), true) {
  }

  /// <summary>
  /// The native surface is created and wrapped through the constructor chain before the body runs,
  /// so a native failure is reported only after the wrapper exists.
  /// </summary>
  public ParametricSurface(TopoShape face) : this(AnyCADPINVOKE.new_ParametricSurface__SWIG_1(TopoShape.getCPtr(face)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As overrides, this and Initialize run the surface-specific native calls even through a
  /// ParametricGeometry reference.
  /// </summary>
  public override bool IsValidGeometry() {
    bool ret = AnyCADPINVOKE.ParametricSurface_IsValidGeometry(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The face is passed by its handle via TopoShape.getCPtr, so a null face reaches native code as
  /// a null pointer.
  /// </summary>
  public override bool Initialize(TopoShape face) {
    bool ret = AnyCADPINVOKE.ParametricSurface_Initialize(swigCPtr, TopoShape.getCPtr(face));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EnumSurfaceType GetSurfaceType() {
    // The enum cast does not validate, so an integer with no EnumSurfaceType member passes through
    // unchanged.
    EnumSurfaceType ret = (EnumSurfaceType)AnyCADPINVOKE.ParametricSurface_GetSurfaceType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tolerance is the raw double returned by native code.
  /// </summary>
  public double Tolerance() {
    double ret = AnyCADPINVOKE.ParametricSurface_Tolerance(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the four bounds is a separate native round trip; the U range needs both
  /// FirstUParameter and LastUParameter.
  /// </summary>
  public double FirstUParameter() {
    double ret = AnyCADPINVOKE.ParametricSurface_FirstUParameter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LastUParameter() {
    double ret = AnyCADPINVOKE.ParametricSurface_LastUParameter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double FirstVParameter() {
    double ret = AnyCADPINVOKE.ParametricSurface_FirstVParameter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LastVParameter() {
    double ret = AnyCADPINVOKE.ParametricSurface_LastVParameter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Continuity comes back as a raw integer, one per direction, with no enum mapping.
  /// </summary>
  public int UContinuity() {
    int ret = AnyCADPINVOKE.ParametricSurface_UContinuity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int VContinuity() {
    int ret = AnyCADPINVOKE.ParametricSurface_VContinuity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Closure and periodicity are queried per direction, so a surface can report true for U and
  /// false for V.
  /// </summary>
  public bool IsUClosed() {
    bool ret = AnyCADPINVOKE.ParametricSurface_IsUClosed(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVClosed() {
    bool ret = AnyCADPINVOKE.ParametricSurface_IsVClosed(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsUPeriodic() {
    bool ret = AnyCADPINVOKE.ParametricSurface_IsUPeriodic(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVPeriodic() {
    bool ret = AnyCADPINVOKE.ParametricSurface_IsVPeriodic(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Periods are read without consulting IsUPeriodic or IsVPeriodic; the value for a non-periodic
  /// direction is whatever native code returns.
  /// </summary>
  public double UPeriod() {
    double ret = AnyCADPINVOKE.ParametricSurface_UPeriod(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double VPeriod() {
    double ret = AnyCADPINVOKE.ParametricSurface_VPeriod(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The transform is returned as a new owning GTrsf on each call.
  /// </summary>
  public GTrsf GetTransform() {
    GTrsf ret = new GTrsf(AnyCADPINVOKE.ParametricSurface_GetTransform(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value and D0 take the same (u, v) pair, and each returns a new owning GPnt.
  /// </summary>
  public GPnt Value(double u, double v) {
    GPnt ret = new GPnt(AnyCADPINVOKE.ParametricSurface_Value(swigCPtr, u, v), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The normal at (u, v) is wrapped in a new owning GVec; no zero check is made.
  /// </summary>
  public GVec GetNormal(double u, double v) {
    GVec ret = new GVec(AnyCADPINVOKE.ParametricSurface_GetNormal(swigCPtr, u, v), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt D0(double u, double v) {
    GPnt ret = new GPnt(AnyCADPINVOKE.ParametricSurface_D0(swigCPtr, u, v), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Derivative results get a zero-pointer check, so D1, D2 and D3 can return null, unlike Value,
  /// D0 and DN.
  /// </summary>
  public DerivativeValues D1(double u, double v) {
    IntPtr cPtr = AnyCADPINVOKE.ParametricSurface_D1(swigCPtr, u, v);
    DerivativeValues ret = (cPtr == IntPtr.Zero) ? null : new DerivativeValues(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DerivativeValues D2(double u, double v) {
    IntPtr cPtr = AnyCADPINVOKE.ParametricSurface_D2(swigCPtr, u, v);
    DerivativeValues ret = (cPtr == IntPtr.Zero) ? null : new DerivativeValues(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DerivativeValues D3(double u, double v) {
    IntPtr cPtr = AnyCADPINVOKE.ParametricSurface_D3(swigCPtr, u, v);
    DerivativeValues ret = (cPtr == IntPtr.Zero) ? null : new DerivativeValues(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nu and nv are forwarded unchanged with u and v; no range check on them is made here.
  /// </summary>
  public GVec DN(double u, double v, int nu, int nv) {
    GVec ret = new GVec(AnyCADPINVOKE.ParametricSurface_DN(swigCPtr, u, v, nu, nv), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is passed by its handle via GPnt.getCPtr, so a null pt reaches native code as a null
  /// pointer. The tolerances go through unchanged, and the result comes back as a new GXY.
  /// </summary>
  public GXY ComputeClosestPoint(GPnt pt, double tolU, double tolV) {
    GXY ret = new GXY(AnyCADPINVOKE.ParametricSurface_ComputeClosestPoint(swigCPtr, GPnt.getCPtr(pt), tolU, tolV), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the point, with no tolerances, and also returns a new owning GXY.
  /// </summary>
  public GXY GetUV(GPnt pt) {
    GXY ret = new GXY(AnyCADPINVOKE.ParametricSurface_GetUV(swigCPtr, GPnt.getCPtr(pt)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The area is the raw double from a single native call.
  /// </summary>
  public double GetArea() {
    double ret = AnyCADPINVOKE.ParametricSurface_GetArea(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Try method wraps the native result without a zero check, so none returns null; a failed
  /// match is not signalled by null here.
  /// </summary>
  public GPln TryPlane() {
    GPln ret = new GPln(AnyCADPINVOKE.ParametricSurface_TryPlane(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GCylinder TryCylinder() {
    GCylinder ret = new GCylinder(AnyCADPINVOKE.ParametricSurface_TryCylinder(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GCone TryCone() {
    GCone ret = new GCone(AnyCADPINVOKE.ParametricSurface_TryCone(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GSphere TrySphere() {
    GSphere ret = new GSphere(AnyCADPINVOKE.ParametricSurface_TrySphere(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GTorus TryTorus() {
    GTorus ret = new GTorus(AnyCADPINVOKE.ParametricSurface_TryTorus(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
