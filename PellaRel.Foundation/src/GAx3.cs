/*
 * Wraps a native coordinate-system object behind a HandleRef so managed code can build it, query
 * it, set its axes and move it. Each instance holds a native pointer and an ownership flag;
 * Dispose or the finalizer deletes the native object only when that flag is set, then zeroes the
 * handle. Every operation passes the handle to a matching AnyCADPINVOKE entry point. Calls that
 * pass another wrapper's handle check SWIGPendingException afterwards and throw whatever the
 * native side queued. The transformation methods come in pairs: a void form acting through this
 * instance's handle, and an -ed form returning a new owning wrapper.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GAx3 : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until each
  /// native call returns, and it is reset to IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object; Dispose clears it before calling
  /// delete_GAx3 so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Delegates entirely to MathUtil.Copy; the result is whatever that helper builds from this
  /// instance.
  /// </summary>
  public GAx3 Clone() {
    return global::PellaRel.Foundation.MathUtil.Copy(this);
  }

  /// <summary>
  /// Adopts an existing native pointer; pass true only when no other wrapper owns it, since two
  /// owning wrappers over one pointer would each call delete_GAx3 on it.
  /// </summary>
  public GAx3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// this method throwing.
  /// </summary>
  public static HandleRef getCPtr(GAx3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; owned native
  /// memory is still released here.
  /// </summary>
  ~GAx3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls, and the zero-handle test makes every call after
  /// the first a no-op; a non-owning wrapper only forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GAx3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each of these constructors creates a fresh native object and chains to the pointer constructor
  /// with ownership true.
  /// </summary>
  public GAx3() : this(AnyCADPINVOKE.new_GAx3__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending check runs after the chained constructor, so the owning wrapper already exists
  /// when the exception is thrown and its finalizer will free the native object.
  /// </summary>
  public GAx3(GAx2 theA) : this(AnyCADPINVOKE.new_GAx3__SWIG_1(GAx2.getCPtr(theA)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx3(GPnt theP, GDir theN, GDir theVx) : this(AnyCADPINVOKE.new_GAx3__SWIG_2(GPnt.getCPtr(theP), GDir.getCPtr(theN), GDir.getCPtr(theVx)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx3(GPnt theP, GDir theV) : this(AnyCADPINVOKE.new_GAx3__SWIG_3(GPnt.getCPtr(theP), GDir.getCPtr(theV)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three Reverse methods pass only this handle and are not followed by a pending-exception
  /// check.
  /// </summary>
  public void XReverse() {
    AnyCADPINVOKE.GAx3_XReverse(swigCPtr);
  }

  public void YReverse() {
    AnyCADPINVOKE.GAx3_YReverse(swigCPtr);
  }

  public void ZReverse() {
    AnyCADPINVOKE.GAx3_ZReverse(swigCPtr);
  }

  /// <summary>
  /// Each setter passes the argument's handle through getCPtr, so a null argument arrives natively
  /// as a null pointer, and any error queued there is thrown right after the call.
  /// </summary>
  public void SetAxis(GAx1 theA1) {
    AnyCADPINVOKE.GAx3_SetAxis(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(GDir theV) {
    AnyCADPINVOKE.GAx3_SetDirection(swigCPtr, GDir.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(GPnt theP) {
    AnyCADPINVOKE.GAx3_SetLocation(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXDirection(GDir theVx) {
    AnyCADPINVOKE.GAx3_SetXDirection(swigCPtr, GDir.getCPtr(theVx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYDirection(GDir theVy) {
    AnyCADPINVOKE.GAx3_SetYDirection(swigCPtr, GDir.getCPtr(theVy));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The check sits between the call and the return so a queued native error surfaces as an
  /// exception instead of as the returned number.
  /// </summary>
  public double Angle(GAx3 theOther) {
    double ret = AnyCADPINVOKE.GAx3_Angle(swigCPtr, GAx3.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Axis, Direction, Location, XDirection and YDirection wrap the returned pointer with ownership
  /// false, so disposing the result never deletes it.
  /// </summary>
  public GAx1 Axis() {
    return new GAx1(AnyCADPINVOKE.GAx3_Axis(swigCPtr), false);
  }

  /// <summary>
  /// Unlike the accessors around it, this result owns its native object; dispose it when done.
  /// </summary>
  public GAx2 Ax2() {
    return new GAx2(AnyCADPINVOKE.GAx3_Ax2(swigCPtr), true);
  }

  public GDir Direction() {
    return new GDir(AnyCADPINVOKE.GAx3_Direction(swigCPtr), false);
  }

  public GPnt Location() {
    return new GPnt(AnyCADPINVOKE.GAx3_Location(swigCPtr), false);
  }

  public GDir XDirection() {
    return new GDir(AnyCADPINVOKE.GAx3_XDirection(swigCPtr), false);
  }

  public GDir YDirection() {
    return new GDir(AnyCADPINVOKE.GAx3_YDirection(swigCPtr), false);
  }

  public bool Direct() {
    bool ret = AnyCADPINVOKE.GAx3_Direct(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both tolerances go to native code unchanged; the GAx1 overload differs only in the native
  /// entry point it calls.
  /// </summary>
  public bool IsCoplanar(GAx3 theOther, double theLinearTolerance, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GAx3_IsCoplanar__SWIG_0(swigCPtr, GAx3.getCPtr(theOther), theLinearTolerance, theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsCoplanar(GAx1 theA1, double theLinearTolerance, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GAx3_IsCoplanar__SWIG_1(swigCPtr, GAx1.getCPtr(theA1), theLinearTolerance, theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Mirror overload returns nothing and works through this wrapper's handle; the matching
  /// Mirrored wraps the pointer native code returns, with ownership true.
  /// </summary>
  public void Mirror(GPnt theP) {
    AnyCADPINVOKE.GAx3_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx3 Mirrored(GPnt theP) {
    // If an error was queued, ret is already an owning wrapper when the exception is thrown;
    // nothing disposes it here, so its finalizer frees it.
    GAx3 ret = new GAx3(AnyCADPINVOKE.GAx3_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx1 theA1) {
    AnyCADPINVOKE.GAx3_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx3 Mirrored(GAx1 theA1) {
    GAx3 ret = new GAx3(AnyCADPINVOKE.GAx3_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2 theA2) {
    AnyCADPINVOKE.GAx3_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx3 Mirrored(GAx2 theA2) {
    GAx3 ret = new GAx3(AnyCADPINVOKE.GAx3_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Rotate(GAx1 theA1, double theAng) {
    AnyCADPINVOKE.GAx3_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as Mirrored: a new owning wrapper is created before the pending check runs.
  /// </summary>
  public GAx3 Rotated(GAx1 theA1, double theAng) {
    GAx3 ret = new GAx3(AnyCADPINVOKE.GAx3_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(GPnt theP, double theS) {
    AnyCADPINVOKE.GAx3_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx3 Scaled(GPnt theP, double theS) {
    GAx3 ret = new GAx3(AnyCADPINVOKE.GAx3_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(GTrsf theT) {
    AnyCADPINVOKE.GAx3_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx3 Transformed(GTrsf theT) {
    GAx3 ret = new GAx3(AnyCADPINVOKE.GAx3_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector and two-point overloads resolve by C# parameter types to the distinct entry points
  /// __SWIG_0 and __SWIG_1, and the points are forwarded in the order given.
  /// </summary>
  public void Translate(GVec theV) {
    AnyCADPINVOKE.GAx3_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx3 Translated(GVec theV) {
    GAx3 ret = new GAx3(AnyCADPINVOKE.GAx3_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GPnt theP1, GPnt theP2) {
    AnyCADPINVOKE.GAx3_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx3 Translated(GPnt theP1, GPnt theP2) {
    GAx3 ret = new GAx3(AnyCADPINVOKE.GAx3_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
