/*
 * Wraps a native sphere through a pointer handle and forwards queries and geometric operations to
 * the native interop class. The default and axis-plus-radius constructors create an owned native
 * sphere, which is freed once through Dispose or the finalizer. Each geometric operation comes in
 * two forms. The void form acts through this object's handle. The form ending in -ed returns a new
 * wrapper that owns its native result. Some calls check for a pending native exception afterward;
 * the simple getters and setters do not.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class GSphere : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected rather than private, so derived wrappers can read or clear ownership. It is cleared
  /// before the delete, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts the given pointer as-is. Ownership true means Dispose will delete it.
  /// </summary>
  public GSphere(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GSphere obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GSphere() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls, and zeroes the handle afterward so later calls pass a
    // zero pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GSphere(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so this wrapper frees the new native
  /// sphere.
  /// </summary>
  public GSphere() : this(AnyCADPINVOKE.new_GSphere__SWIG_0(), true) {
  }

  public GSphere(GAx3 theA3, double theRadius) : this(AnyCADPINVOKE.new_GSphere__SWIG_1(GAx3.getCPtr(theA3), theRadius), true) {
    // This check runs after the chained constructor has already wrapped and taken ownership of the
    // native sphere. If it throws, that native object is released only when the finalizer runs.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(GPnt theLoc) {
    AnyCADPINVOKE.GSphere_SetLocation(swigCPtr, GPnt.getCPtr(theLoc));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(GAx3 theA3) {
    AnyCADPINVOKE.GSphere_SetPosition(swigCPtr, GAx3.getCPtr(theA3));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double theR) {
    AnyCADPINVOKE.GSphere_SetRadius(swigCPtr, theR);
  }

  public double Area() {
    double ret = AnyCADPINVOKE.GSphere_Area(swigCPtr);
    return ret;
  }

  /// <summary>
  /// All ten values are filled through ref parameters. Because C# requires ref arguments to be
  /// definitely assigned, callers must initialize each variable before the call even though its
  /// incoming value is overwritten.
  /// </summary>
  public void Coefficients(ref double theA1, ref double theA2, ref double theA3, ref double theB1, ref double theB2, ref double theB3, ref double theC1, ref double theC2, ref double theC3, ref double theD) {
    AnyCADPINVOKE.GSphere_Coefficients(swigCPtr, ref theA1, ref theA2, ref theA3, ref theB1, ref theB2, ref theB3, ref theC1, ref theC2, ref theC3, ref theD);
  }

  public void UReverse() {
    AnyCADPINVOKE.GSphere_UReverse(swigCPtr);
  }

  public void VReverse() {
    AnyCADPINVOKE.GSphere_VReverse(swigCPtr);
  }

  public bool Direct() {
    bool ret = AnyCADPINVOKE.GSphere_Direct(swigCPtr);
    return ret;
  }

  public GPnt Location() {
    // Ownership false: the returned point wrapper will not free its native memory on dispose.
    GPnt ret = new GPnt(AnyCADPINVOKE.GSphere_Location(swigCPtr), false);
    return ret;
  }

  public GAx3 Position() {
    GAx3 ret = new GAx3(AnyCADPINVOKE.GSphere_Position(swigCPtr), false);
    return ret;
  }

  public double Radius() {
    double ret = AnyCADPINVOKE.GSphere_Radius(swigCPtr);
    return ret;
  }

  public double Volume() {
    double ret = AnyCADPINVOKE.GSphere_Volume(swigCPtr);
    return ret;
  }

  public GAx1 XAxis() {
    // Ownership true, unlike Location and Position: each call yields a separate axis that is freed
    // when its wrapper is disposed or finalized.
    GAx1 ret = new GAx1(AnyCADPINVOKE.GSphere_XAxis(swigCPtr), true);
    return ret;
  }

  public GAx1 YAxis() {
    GAx1 ret = new GAx1(AnyCADPINVOKE.GSphere_YAxis(swigCPtr), true);
    return ret;
  }

  public void Mirror(GPnt theP) {
    AnyCADPINVOKE.GSphere_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GSphere Mirrored(GPnt theP) {
    // The new sphere wrapper is built before the exception check. If a native exception is
    // pending, the wrapper is discarded and left to its finalizer.
    GSphere ret = new GSphere(AnyCADPINVOKE.GSphere_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx1 theA1) {
    AnyCADPINVOKE.GSphere_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GSphere Mirrored(GAx1 theA1) {
    GSphere ret = new GSphere(AnyCADPINVOKE.GSphere_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2 theA2) {
    AnyCADPINVOKE.GSphere_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GSphere Mirrored(GAx2 theA2) {
    GSphere ret = new GSphere(AnyCADPINVOKE.GSphere_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Rotate(GAx1 theA1, double theAng) {
    AnyCADPINVOKE.GSphere_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GSphere Rotated(GAx1 theA1, double theAng) {
    GSphere ret = new GSphere(AnyCADPINVOKE.GSphere_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(GPnt theP, double theS) {
    AnyCADPINVOKE.GSphere_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GSphere Scaled(GPnt theP, double theS) {
    GSphere ret = new GSphere(AnyCADPINVOKE.GSphere_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(GTrsf theT) {
    AnyCADPINVOKE.GSphere_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GSphere Transformed(GTrsf theT) {
    GSphere ret = new GSphere(AnyCADPINVOKE.GSphere_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GVec theV) {
    AnyCADPINVOKE.GSphere_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GSphere Translated(GVec theV) {
    GSphere ret = new GSphere(AnyCADPINVOKE.GSphere_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GPnt theP1, GPnt theP2) {
    // The two-point overload uses its own native entry point, distinct from the vector form above.
    AnyCADPINVOKE.GSphere_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GSphere Translated(GPnt theP1, GPnt theP2) {
    GSphere ret = new GSphere(AnyCADPINVOKE.GSphere_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
