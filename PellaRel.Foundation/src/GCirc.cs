/*
 * Wraps a native 3D circle and forwards construction, setters, measurements and geometric
 * transforms to AnyCADPINVOKE functions. Each transform comes in two forms. The void form (Mirror,
 * Rotate, Scale, Transform, Translate) passes only this handle and the argument. The -ed form
 * wraps the returned pointer in a new GCirc that owns it. Calls that take wrapper arguments are
 * followed by a pending-exception check; the simple getters and SetRadius are not. Disposal
 * matches GBSplineCurve, deleting through delete_GCirc only when owned.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GCirc : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected rather than private, so derived classes can read or clear the ownership flag;
  /// Dispose calls delete_GCirc only while it is true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; with cMemoryOwn true, this wrapper becomes responsible for passing
  /// it to delete_GCirc.
  /// </summary>
  public GCirc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GCirc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCirc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GCirc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Chains to the pointer constructor with ownership true; unlike the overload below, no
  /// pending-exception check follows.
  /// </summary>
  public GCirc() : this(AnyCADPINVOKE.new_GCirc__SWIG_0(), true) {
  }

  /// <summary>
  /// The native constructor runs inside the this(...) chain, so the check below runs only after the
  /// wrapper already holds the returned pointer; a null theA2 arrives as IntPtr.Zero via getCPtr.
  /// </summary>
  public GCirc(GAx2 theA2, double theRadius) : this(AnyCADPINVOKE.new_GCirc__SWIG_1(GAx2.getCPtr(theA2), theRadius), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis(GAx1 theA1) {
    AnyCADPINVOKE.GCirc_SetAxis(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(GPnt theP) {
    AnyCADPINVOKE.GCirc_SetLocation(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(GAx2 theA2) {
    AnyCADPINVOKE.GCirc_SetPosition(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double theRadius) {
    // No pending-exception check follows this call, unlike the other setters.
    AnyCADPINVOKE.GCirc_SetRadius(swigCPtr, theRadius);
  }

  public double Area() {
    double ret = AnyCADPINVOKE.GCirc_Area(swigCPtr);
    return ret;
  }

  public GAx1 Axis() {
    // Wrapped with ownership false, whereas XAxis and YAxis wrap their results with true.
    GAx1 ret = new GAx1(AnyCADPINVOKE.GCirc_Axis(swigCPtr), false);
    return ret;
  }

  public double Length() {
    double ret = AnyCADPINVOKE.GCirc_Length(swigCPtr);
    return ret;
  }

  public GPnt Location() {
    GPnt ret = new GPnt(AnyCADPINVOKE.GCirc_Location(swigCPtr), false);
    return ret;
  }

  public GAx2 Position() {
    GAx2 ret = new GAx2(AnyCADPINVOKE.GCirc_Position(swigCPtr), false);
    return ret;
  }

  public double Radius() {
    double ret = AnyCADPINVOKE.GCirc_Radius(swigCPtr);
    return ret;
  }

  public GAx1 XAxis() {
    // Wrapped with ownership true, unlike Axis, Location and Position.
    GAx1 ret = new GAx1(AnyCADPINVOKE.GCirc_XAxis(swigCPtr), true);
    return ret;
  }

  public GAx1 YAxis() {
    GAx1 ret = new GAx1(AnyCADPINVOKE.GCirc_YAxis(swigCPtr), true);
    return ret;
  }

  public double Distance(GPnt theP) {
    // As with the other calls taking a GPnt, a null theP is sent as a zero handle, and any native
    // error is raised by the check below.
    double ret = AnyCADPINVOKE.GCirc_Distance(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(GPnt theP) {
    double ret = AnyCADPINVOKE.GCirc_SquareDistance(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(GPnt theP, double theLinearTolerance) {
    bool ret = AnyCADPINVOKE.GCirc_Contains(swigCPtr, GPnt.getCPtr(theP), theLinearTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GPnt theP) {
    // Nothing is returned, so any change made by the call can only be seen through this same
    // handle.
    AnyCADPINVOKE.GCirc_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc Mirrored(GPnt theP) {
    // Wraps the returned pointer with ownership true, so the caller should dispose the new circle
    // separately from this one.
    GCirc ret = new GCirc(AnyCADPINVOKE.GCirc_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx1 theA1) {
    AnyCADPINVOKE.GCirc_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc Mirrored(GAx1 theA1) {
    GCirc ret = new GCirc(AnyCADPINVOKE.GCirc_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2 theA2) {
    AnyCADPINVOKE.GCirc_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc Mirrored(GAx2 theA2) {
    GCirc ret = new GCirc(AnyCADPINVOKE.GCirc_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Rotate(GAx1 theA1, double theAng) {
    // theAng is forwarded unchanged; no conversion or range check is made here.
    AnyCADPINVOKE.GCirc_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc Rotated(GAx1 theA1, double theAng) {
    GCirc ret = new GCirc(AnyCADPINVOKE.GCirc_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(GPnt theP, double theS) {
    // theP and theS are forwarded as given; a zero or negative factor is not checked on this side.
    AnyCADPINVOKE.GCirc_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc Scaled(GPnt theP, double theS) {
    GCirc ret = new GCirc(AnyCADPINVOKE.GCirc_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(GTrsf theT) {
    AnyCADPINVOKE.GCirc_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc Transformed(GTrsf theT) {
    GCirc ret = new GCirc(AnyCADPINVOKE.GCirc_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GVec theV) {
    AnyCADPINVOKE.GCirc_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc Translated(GVec theV) {
    GCirc ret = new GCirc(AnyCADPINVOKE.GCirc_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GPnt theP1, GPnt theP2) {
    // theP1 and theP2 are passed in that order; a null point reaches the native call as
    // IntPtr.Zero.
    AnyCADPINVOKE.GCirc_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc Translated(GPnt theP1, GPnt theP2) {
    GCirc ret = new GCirc(AnyCADPINVOKE.GCirc_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
