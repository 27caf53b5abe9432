/*
 * Wraps a native object that the constructor builds from a GPnt2d and a GDir2d, with the
 * owning-pointer lifecycle used by the other wrappers here. IsCoaxial, IsNormal, IsOpposite,
 * IsParallel and Angle pass both handles and any tolerances to AnyCADPINVOKE. They return the
 * native answer after rethrowing any pending exception. Transformations come in pairs: one form
 * acts on this object, and the -ed form returns a new owning GAx2d. GAx22d uses this type in one
 * constructor, in SetXAxis and SetYAxis, and in XAxis and YAxis.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class GAx2d : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during any native call that receives the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, release calls delete_GAx2d. XAxis and YAxis in GAx22d create wrappers with this
  /// set.
  /// </summary>
  protected bool swigCMemOwn;

  public GAx2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle; the comparison methods rely on this to pass a null Other through
  /// to native code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GAx2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GAx2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, the flag is cleared before delete_GAx2d and the handle zeroed after it, so
  /// only the first of several calls deletes.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GAx2d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Does not check for a pending native exception, unlike the two-argument constructor.
  /// </summary>
  public GAx2d() : this(AnyCADPINVOKE.new_GAx2d__SWIG_0(), true) {
  }

  public GAx2d(GPnt2d theP, GDir2d theV) : this(AnyCADPINVOKE.new_GAx2d__SWIG_1(GPnt2d.getCPtr(theP), GDir2d.getCPtr(theV)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(GPnt2d theP) {
    AnyCADPINVOKE.GAx2d_SetLocation(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(GDir2d theV) {
    AnyCADPINVOKE.GAx2d_SetDirection(swigCPtr, GDir2d.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Location and Direction mark the returned wrapper as not owning its pointer and skip the
  /// pending-exception check.
  /// </summary>
  public GPnt2d Location() {
    return new GPnt2d(AnyCADPINVOKE.GAx2d_Location(swigCPtr), false);
  }

  public GDir2d Direction() {
    return new GDir2d(AnyCADPINVOKE.GAx2d_Direction(swigCPtr), false);
  }

  /// <summary>
  /// Angular tolerance comes before linear tolerance; both are double, so swapped arguments still
  /// compile.
  /// </summary>
  public bool IsCoaxial(GAx2d Other, double AngularTolerance, double LinearTolerance) {
    bool ret = AnyCADPINVOKE.GAx2d_IsCoaxial(swigCPtr, GAx2d.getCPtr(Other), AngularTolerance, LinearTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsNormal, IsOpposite and IsParallel take only an angular tolerance.
  /// </summary>
  public bool IsNormal(GAx2d theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GAx2d_IsNormal(swigCPtr, GAx2d.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpposite(GAx2d theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GAx2d_IsOpposite(swigCPtr, GAx2d.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel(GAx2d theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GAx2d_IsParallel(swigCPtr, GAx2d.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double after the pending-exception check; takes no tolerance.
  /// </summary>
  public double Angle(GAx2d theOther) {
    double ret = AnyCADPINVOKE.GAx2d_Angle(swigCPtr, GAx2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse and Reversed return without checking for a pending native exception.
  /// </summary>
  public void Reverse() {
    AnyCADPINVOKE.GAx2d_Reverse(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning wrapper from a separate native call.
  /// </summary>
  public GAx2d Reversed() {
    return new GAx2d(AnyCADPINVOKE.GAx2d_Reversed(swigCPtr), true);
  }

  /// <summary>
  /// Mirror(GPnt2d) and Mirror(GAx2d) are chosen by argument type; a literal null needs a cast to
  /// pick one.
  /// </summary>
  public void Mirror(GPnt2d P) {
    AnyCADPINVOKE.GAx2d_Mirror__SWIG_0(swigCPtr, GPnt2d.getCPtr(P));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx2d Mirrored(GPnt2d P) {
    GAx2d ret = new GAx2d(AnyCADPINVOKE.GAx2d_Mirrored__SWIG_0(swigCPtr, GPnt2d.getCPtr(P)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2d A) {
    AnyCADPINVOKE.GAx2d_Mirror__SWIG_1(swigCPtr, GAx2d.getCPtr(A));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx2d Mirrored(GAx2d A) {
    GAx2d ret = new GAx2d(AnyCADPINVOKE.GAx2d_Mirrored__SWIG_1(swigCPtr, GAx2d.getCPtr(A)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theAng is passed to native code unchanged; its unit and sign are set there.
  /// </summary>
  public void Rotate(GPnt2d theP, double theAng) {
    AnyCADPINVOKE.GAx2d_Rotate(swigCPtr, GPnt2d.getCPtr(theP), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx2d Rotated(GPnt2d theP, double theAng) {
    GAx2d ret = new GAx2d(AnyCADPINVOKE.GAx2d_Rotated(swigCPtr, GPnt2d.getCPtr(theP), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scale names its parameters P and S while Scaled uses theP and theS, so named arguments must
  /// match each method's own names.
  /// </summary>
  public void Scale(GPnt2d P, double S) {
    AnyCADPINVOKE.GAx2d_Scale(swigCPtr, GPnt2d.getCPtr(P), S);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx2d Scaled(GPnt2d theP, double theS) {
    GAx2d ret = new GAx2d(AnyCADPINVOKE.GAx2d_Scaled(swigCPtr, GPnt2d.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GTrsf2d.getCPtr sends a null theT as a zero handle.
  /// </summary>
  public void Transform(GTrsf2d theT) {
    AnyCADPINVOKE.GAx2d_Transform(swigCPtr, GTrsf2d.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx2d Transformed(GTrsf2d theT) {
    GAx2d ret = new GAx2d(AnyCADPINVOKE.GAx2d_Transformed(swigCPtr, GTrsf2d.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Translate by one GVec2d; the overload below takes two GPnt2d values instead.
  /// </summary>
  public void Translate(GVec2d theV) {
    AnyCADPINVOKE.GAx2d_Translate__SWIG_0(swigCPtr, GVec2d.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx2d Translated(GVec2d theV) {
    GAx2d ret = new GAx2d(AnyCADPINVOKE.GAx2d_Translated__SWIG_0(swigCPtr, GVec2d.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theP1 then theP2 in that order; swapping them still compiles because both are GPnt2d.
  /// </summary>
  public void Translate(GPnt2d theP1, GPnt2d theP2) {
    AnyCADPINVOKE.GAx2d_Translate__SWIG_1(swigCPtr, GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx2d Translated(GPnt2d theP1, GPnt2d theP2) {
    GAx2d ret = new GAx2d(AnyCADPINVOKE.GAx2d_Translated__SWIG_1(swigCPtr, GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
