/*
 * Wraps a native object that the constructors build from a GPnt2d and two GDir2d values, a GPnt2d
 * and one GDir2d, or a GAx2d. Each constructor with arguments creates the native object through
 * AnyCADPINVOKE, wraps it as owning and then rethrows any pending native exception. Methods come
 * in pairs: Mirror, Rotate, Scale, Transform or Translate act on this native object, while each
 * -ed form calls a separate native entry and returns a new owning GAx22d. XAxis and YAxis return
 * owning GAx2d wrappers; Location and the directions return non-owning ones.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class GAx22d : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during any native call that is passed this pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, release calls delete_GAx22d; a wrapper built with false only zeroes its handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Public so that another wrapper can wrap a pointer it received; cMemoryOwn sets who deletes it.
  /// </summary>
  public GAx22d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle. For example, SetAxis(null) sends a null pointer to native code
  /// without raising an exception here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GAx22d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GAx22d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before delete_GAx22d and the handle zeroed after it. A first call on (ptr,
  /// true) deletes once; a second call finds Zero and returns. The lock keeps Dispose and the
  /// finalizer from running this body at the same time.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GAx22d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Unlike the other constructors, this one does not check for a pending native exception.
  /// </summary>
  public GAx22d() : this(AnyCADPINVOKE.new_GAx22d__SWIG_0(), true) {
  }

  /// <summary>
  /// The owning wrapper exists before the check, so if an exception is pending the constructor
  /// throws after the native object was created and wrapped.
  /// </summary>
  public GAx22d(GPnt2d theP, GDir2d theVx, GDir2d theVy) : this(AnyCADPINVOKE.new_GAx22d__SWIG_1(GPnt2d.getCPtr(theP), GDir2d.getCPtr(theVx), GDir2d.getCPtr(theVy)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIsSense is passed to the native constructor unchanged; its effect is decided there.
  /// </summary>
  public GAx22d(GPnt2d theP, GDir2d theV, bool theIsSense) : this(AnyCADPINVOKE.new_GAx22d__SWIG_2(GPnt2d.getCPtr(theP), GDir2d.getCPtr(theV), theIsSense), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx22d(GPnt2d theP, GDir2d theV) : this(AnyCADPINVOKE.new_GAx22d__SWIG_3(GPnt2d.getCPtr(theP), GDir2d.getCPtr(theV)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a single GAx2d plus theIsSense; the GAx2d wrapper's ownership is not changed.
  /// </summary>
  public GAx22d(GAx2d theA, bool theIsSense) : this(AnyCADPINVOKE.new_GAx22d__SWIG_4(GAx2d.getCPtr(theA), theIsSense), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx22d(GAx2d theA) : this(AnyCADPINVOKE.new_GAx22d__SWIG_5(GAx2d.getCPtr(theA)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a whole GAx22d; the argument's own ownership flag is left as it was.
  /// </summary>
  public void SetAxis(GAx22d theA1) {
    AnyCADPINVOKE.GAx22d_SetAxis(swigCPtr, GAx22d.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetXAxis and SetYAxis take GAx2d values, the same type that XAxis and YAxis return.
  /// </summary>
  public void SetXAxis(GAx2d theA1) {
    AnyCADPINVOKE.GAx22d_SetXAxis(swigCPtr, GAx2d.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYAxis(GAx2d theA1) {
    AnyCADPINVOKE.GAx22d_SetYAxis(swigCPtr, GAx2d.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(GPnt2d theP) {
    AnyCADPINVOKE.GAx22d_SetLocation(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetXDirection and SetYDirection pass a GDir2d by handle; the directions are read back through
  /// XDirection and YDirection.
  /// </summary>
  public void SetXDirection(GDir2d theVx) {
    AnyCADPINVOKE.GAx22d_SetXDirection(swigCPtr, GDir2d.getCPtr(theVx));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYDirection(GDir2d theVy) {
    AnyCADPINVOKE.GAx22d_SetYDirection(swigCPtr, GDir2d.getCPtr(theVy));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// XAxis and YAxis wrap their results as owning and return without the pending-exception check.
  /// </summary>
  public GAx2d XAxis() {
    return new GAx2d(AnyCADPINVOKE.GAx22d_XAxis(swigCPtr), true);
  }

  public GAx2d YAxis() {
    return new GAx2d(AnyCADPINVOKE.GAx22d_YAxis(swigCPtr), true);
  }

  /// <summary>
  /// Location, XDirection and YDirection mark the returned wrapper as not owning its pointer,
  /// unlike XAxis and YAxis; none of them checks for a pending exception.
  /// </summary>
  public GPnt2d Location() {
    return new GPnt2d(AnyCADPINVOKE.GAx22d_Location(swigCPtr), false);
  }

  public GDir2d XDirection() {
    return new GDir2d(AnyCADPINVOKE.GAx22d_XDirection(swigCPtr), false);
  }

  public GDir2d YDirection() {
    return new GDir2d(AnyCADPINVOKE.GAx22d_YDirection(swigCPtr), false);
  }

  /// <summary>
  /// Acts on this object; Mirrored below takes the same argument, calls a separate native entry and
  /// returns a new owning wrapper.
  /// </summary>
  public void Mirror(GPnt2d theP) {
    AnyCADPINVOKE.GAx22d_Mirror__SWIG_0(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx22d Mirrored(GPnt2d theP) {
    GAx22d ret = new GAx22d(AnyCADPINVOKE.GAx22d_Mirrored__SWIG_0(swigCPtr, GPnt2d.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload chosen by argument type. A literal null is ambiguous between the GPnt2d and GAx2d
  /// overloads and needs a cast to compile.
  /// </summary>
  public void Mirror(GAx2d theA) {
    AnyCADPINVOKE.GAx22d_Mirror__SWIG_1(swigCPtr, GAx2d.getCPtr(theA));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx22d Mirrored(GAx2d theA) {
    GAx22d ret = new GAx22d(AnyCADPINVOKE.GAx22d_Mirrored__SWIG_1(swigCPtr, GAx2d.getCPtr(theA)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theAng is passed to native code unchanged; its unit and sign are set there.
  /// </summary>
  public void Rotate(GPnt2d theP, double theAng) {
    AnyCADPINVOKE.GAx22d_Rotate(swigCPtr, GPnt2d.getCPtr(theP), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx22d Rotated(GPnt2d theP, double theAng) {
    GAx22d ret = new GAx22d(AnyCADPINVOKE.GAx22d_Rotated(swigCPtr, GPnt2d.getCPtr(theP), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theS is passed unchanged; Scaled below takes the same pair and returns a new owning wrapper.
  /// </summary>
  public void Scale(GPnt2d theP, double theS) {
    AnyCADPINVOKE.GAx22d_Scale(swigCPtr, GPnt2d.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx22d Scaled(GPnt2d theP, double theS) {
    GAx22d ret = new GAx22d(AnyCADPINVOKE.GAx22d_Scaled(swigCPtr, GPnt2d.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GTrsf2d.getCPtr sends a null theT as a zero handle.
  /// </summary>
  public void Transform(GTrsf2d theT) {
    AnyCADPINVOKE.GAx22d_Transform(swigCPtr, GTrsf2d.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx22d Transformed(GTrsf2d theT) {
    GAx22d ret = new GAx22d(AnyCADPINVOKE.GAx22d_Transformed(swigCPtr, GTrsf2d.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Translate by one GVec2d; the overload below takes two GPnt2d values instead.
  /// </summary>
  public void Translate(GVec2d theV) {
    AnyCADPINVOKE.GAx22d_Translate__SWIG_0(swigCPtr, GVec2d.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx22d Translated(GVec2d theV) {
    GAx22d ret = new GAx22d(AnyCADPINVOKE.GAx22d_Translated__SWIG_0(swigCPtr, GVec2d.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theP1 then theP2 in that order; swapping them still compiles because both are GPnt2d.
  /// </summary>
  public void Translate(GPnt2d theP1, GPnt2d theP2) {
    AnyCADPINVOKE.GAx22d_Translate__SWIG_1(swigCPtr, GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx22d Translated(GPnt2d theP1, GPnt2d theP2) {
    GAx22d ret = new GAx22d(AnyCADPINVOKE.GAx22d_Translated__SWIG_1(swigCPtr, GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
