/*
 * Wraps a native 2D circle and forwards construction, setters, measurements, orientation queries
 * and 2D transforms to AnyCADPINVOKE functions. Three constructors build the circle from a GAx2d,
 * with or without theIsSense, or from a GAx22d. Each wraps the new pointer as owned and then
 * checks for a pending exception. Transforms come in a void form that passes only this handle, and
 * an -ed form that wraps the returned pointer in a new owned GCirc2d. Disposal releases the
 * pointer through delete_GCirc2d once, and only when owned.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GCirc2d : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived classes can see ownership; Dispose deletes only while it is true and
  /// clears it first, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public GCirc2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which is how a null GCirc2d argument reaches native code.
  /// </summary>
  public static HandleRef getCPtr(GCirc2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCirc2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock together with the zero-handle test lets both Dispose() and the finalizer run this
    // without a second delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GCirc2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Default form: the pointer is owned, and no pending-exception check follows.
  /// </summary>
  public GCirc2d() : this(AnyCADPINVOKE.new_GCirc2d__SWIG_0(), true) {
  }

  /// <summary>
  /// theIsSense is forwarded as a bool alongside the axis and radius; the two-argument overload
  /// below leaves it out.
  /// </summary>
  public GCirc2d(GAx2d theXAxis, double theRadius, bool theIsSense) : this(AnyCADPINVOKE.new_GCirc2d__SWIG_1(GAx2d.getCPtr(theXAxis), theRadius, theIsSense), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc2d(GAx2d theXAxis, double theRadius) : this(AnyCADPINVOKE.new_GCirc2d__SWIG_2(GAx2d.getCPtr(theXAxis), theRadius), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a GAx22d rather than a GAx2d, the same type that Axis and Position return.
  /// </summary>
  public GCirc2d(GAx22d theAxis, double theRadius) : this(AnyCADPINVOKE.new_GCirc2d__SWIG_3(GAx22d.getCPtr(theAxis), theRadius), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(GPnt2d theP) {
    AnyCADPINVOKE.GCirc2d_SetLocation(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXAxis(GAx2d theA) {
    AnyCADPINVOKE.GCirc2d_SetXAxis(swigCPtr, GAx2d.getCPtr(theA));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis(GAx22d theA) {
    AnyCADPINVOKE.GCirc2d_SetAxis(swigCPtr, GAx22d.getCPtr(theA));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYAxis(GAx2d theA) {
    AnyCADPINVOKE.GCirc2d_SetYAxis(swigCPtr, GAx2d.getCPtr(theA));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double theRadius) {
    // Like Area, Length, Radius and the axis getters, this call is not followed by a
    // pending-exception check.
    AnyCADPINVOKE.GCirc2d_SetRadius(swigCPtr, theRadius);
  }

  public double Area() {
    double ret = AnyCADPINVOKE.GCirc2d_Area(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The method returns void, so results come back only through the six ref parameters; no
  /// pending-exception check follows.
  /// </summary>
  public void Coefficients(ref double theA, ref double theB, ref double theC, ref double theD, ref double theE, ref double theF) {
    AnyCADPINVOKE.GCirc2d_Coefficients(swigCPtr, ref theA, ref theB, ref theC, ref theD, ref theE, ref theF);
  }

  public bool Contains(GPnt2d theP, double theLinearTolerance) {
    bool ret = AnyCADPINVOKE.GCirc2d_Contains(swigCPtr, GPnt2d.getCPtr(theP), theLinearTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(GPnt2d theP) {
    double ret = AnyCADPINVOKE.GCirc2d_Distance(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(GPnt2d theP) {
    double ret = AnyCADPINVOKE.GCirc2d_SquareDistance(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = AnyCADPINVOKE.GCirc2d_Length(swigCPtr);
    return ret;
  }

  public GPnt2d Location() {
    // Wrapped with ownership false, as are Axis and Position; XAxis and YAxis below pass true.
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.GCirc2d_Location(swigCPtr), false);
    return ret;
  }

  public double Radius() {
    double ret = AnyCADPINVOKE.GCirc2d_Radius(swigCPtr);
    return ret;
  }

  public GAx22d Axis() {
    GAx22d ret = new GAx22d(AnyCADPINVOKE.GCirc2d_Axis(swigCPtr), false);
    return ret;
  }

  public GAx22d Position() {
    GAx22d ret = new GAx22d(AnyCADPINVOKE.GCirc2d_Position(swigCPtr), false);
    return ret;
  }

  public GAx2d XAxis() {
    GAx2d ret = new GAx2d(AnyCADPINVOKE.GCirc2d_XAxis(swigCPtr), true);
    return ret;
  }

  public GAx2d YAxis() {
    GAx2d ret = new GAx2d(AnyCADPINVOKE.GCirc2d_YAxis(swigCPtr), true);
    return ret;
  }

  public void Reverse() {
    // Nothing is returned; Reversed below instead wraps a new owned GCirc2d and, like this call,
    // skips the pending-exception check.
    AnyCADPINVOKE.GCirc2d_Reverse(swigCPtr);
  }

  public GCirc2d Reversed() {
    GCirc2d ret = new GCirc2d(AnyCADPINVOKE.GCirc2d_Reversed(swigCPtr), true);
    return ret;
  }

  public bool IsDirect() {
    // Answered by the native call alone; no pending-exception check follows.
    bool ret = AnyCADPINVOKE.GCirc2d_IsDirect(swigCPtr);
    return ret;
  }

  public void Mirror(GPnt2d theP) {
    // Void form: only this handle and the point are passed, so any change is visible only through
    // this wrapper.
    AnyCADPINVOKE.GCirc2d_Mirror__SWIG_0(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc2d Mirrored(GPnt2d theP) {
    // A new owned wrapper around the returned pointer; dispose it separately from this circle.
    GCirc2d ret = new GCirc2d(AnyCADPINVOKE.GCirc2d_Mirrored__SWIG_0(swigCPtr, GPnt2d.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2d theA) {
    AnyCADPINVOKE.GCirc2d_Mirror__SWIG_1(swigCPtr, GAx2d.getCPtr(theA));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc2d Mirrored(GAx2d theA) {
    GCirc2d ret = new GCirc2d(AnyCADPINVOKE.GCirc2d_Mirrored__SWIG_1(swigCPtr, GAx2d.getCPtr(theA)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Rotate(GPnt2d theP, double theAng) {
    // Takes a point rather than an axis, unlike GCirc.Rotate; theAng is forwarded unchanged.
    AnyCADPINVOKE.GCirc2d_Rotate(swigCPtr, GPnt2d.getCPtr(theP), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc2d Rotated(GPnt2d theP, double theAng) {
    GCirc2d ret = new GCirc2d(AnyCADPINVOKE.GCirc2d_Rotated(swigCPtr, GPnt2d.getCPtr(theP), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(GPnt2d theP, double theS) {
    // theS is forwarded unchecked, so a zero or negative factor reaches the native call as given.
    AnyCADPINVOKE.GCirc2d_Scale(swigCPtr, GPnt2d.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc2d Scaled(GPnt2d theP, double theS) {
    GCirc2d ret = new GCirc2d(AnyCADPINVOKE.GCirc2d_Scaled(swigCPtr, GPnt2d.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(GTrsf2d theT) {
    // Takes a GTrsf2d; a null transform reaches the native call as IntPtr.Zero.
    AnyCADPINVOKE.GCirc2d_Transform(swigCPtr, GTrsf2d.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc2d Transformed(GTrsf2d theT) {
    GCirc2d ret = new GCirc2d(AnyCADPINVOKE.GCirc2d_Transformed(swigCPtr, GTrsf2d.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GVec2d theV) {
    AnyCADPINVOKE.GCirc2d_Translate__SWIG_0(swigCPtr, GVec2d.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc2d Translated(GVec2d theV) {
    GCirc2d ret = new GCirc2d(AnyCADPINVOKE.GCirc2d_Translated__SWIG_0(swigCPtr, GVec2d.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GPnt2d theP1, GPnt2d theP2) {
    // theP1 and theP2 go to the native call in that order.
    AnyCADPINVOKE.GCirc2d_Translate__SWIG_1(swigCPtr, GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCirc2d Translated(GPnt2d theP1, GPnt2d theP2) {
    GCirc2d ret = new GCirc2d(AnyCADPINVOKE.GCirc2d_Translated__SWIG_1(swigCPtr, GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
