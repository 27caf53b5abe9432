/*
 * Wraps a native ellipse object behind a pointer handle and forwards every query and transform to
 * functions on the native interop class. Each instance keeps a HandleRef plus an ownership flag,
 * and Dispose or the finalizer deletes the native object only when that flag is set. Calls that
 * take wrapper arguments check a pending-exception slot right after the native call and rethrow it
 * on the managed side. Getters hand back either owning wrappers or non-owning ones, while each -ed
 * transform returns a new owning GElips and the void form acts on this handle.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GElips : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable for the length of
  /// each native call; after disposal it holds a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object. It is cleared before the delete so a repeated
  /// Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether this wrapper frees it, and
  /// getters below pass false for results this wrapper must not free.
  /// </summary>
  public GElips(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code without
  /// a null check of their own.
  /// </summary>
  public static HandleRef getCPtr(GElips obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GElips() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and any other Dispose call on this object from running the
  /// check-and-delete at the same time. Once the handle is reset to zero, later calls skip the
  /// whole block. A non-owning wrapper only clears its handle and leaves the native object alone.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GElips(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object created here is owned, so this wrapper's disposal deletes it.
  /// </summary>
  public GElips() : this(AnyCADPINVOKE.new_GElips__SWIG_0(), true) {
  }

  /// <summary>
  /// The native constructor runs first and the wrapper is built from its result; only then is any
  /// error it recorded thrown.
  /// </summary>
  public GElips(GAx2 theA2, double theMajorRadius, double theMinorRadius) : this(AnyCADPINVOKE.new_GElips__SWIG_1(GAx2.getCPtr(theA2), theMajorRadius, theMinorRadius), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis(GAx1 theA1) {
    AnyCADPINVOKE.GElips_SetAxis(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(GPnt theP) {
    AnyCADPINVOKE.GElips_SetLocation(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These two radius setters pass a plain double and, unlike the setters taking wrappers, do not
  /// check the pending-exception slot.
  /// </summary>
  public void SetMajorRadius(double theMajorRadius) {
    AnyCADPINVOKE.GElips_SetMajorRadius(swigCPtr, theMajorRadius);
  }

  public void SetMinorRadius(double theMinorRadius) {
    AnyCADPINVOKE.GElips_SetMinorRadius(swigCPtr, theMinorRadius);
  }

  public void SetPosition(GAx2 theA2) {
    AnyCADPINVOKE.GElips_SetPosition(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Area() {
    double ret = AnyCADPINVOKE.GElips_Area(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned GAx1 never frees the native memory it
  /// points to; Location and Position below follow the same rule.
  /// </summary>
  public GAx1 Axis() {
    GAx1 ret = new GAx1(AnyCADPINVOKE.GElips_Axis(swigCPtr), false);
    return ret;
  }

  public GAx1 Directrix1() {
    // Wrapped with ownership true, so the returned axis frees its own native object; Directrix2,
    // Focus1, Focus2, XAxis and YAxis do the same.
    GAx1 ret = new GAx1(AnyCADPINVOKE.GElips_Directrix1(swigCPtr), true);
    return ret;
  }

  public GAx1 Directrix2() {
    GAx1 ret = new GAx1(AnyCADPINVOKE.GElips_Directrix2(swigCPtr), true);
    return ret;
  }

  public double Eccentricity() {
    double ret = AnyCADPINVOKE.GElips_Eccentricity(swigCPtr);
    return ret;
  }

  public double Focal() {
    double ret = AnyCADPINVOKE.GElips_Focal(swigCPtr);
    return ret;
  }

  public GPnt Focus1() {
    GPnt ret = new GPnt(AnyCADPINVOKE.GElips_Focus1(swigCPtr), true);
    return ret;
  }

  public GPnt Focus2() {
    GPnt ret = new GPnt(AnyCADPINVOKE.GElips_Focus2(swigCPtr), true);
    return ret;
  }

  public GPnt Location() {
    GPnt ret = new GPnt(AnyCADPINVOKE.GElips_Location(swigCPtr), false);
    return ret;
  }

  public double MajorRadius() {
    double ret = AnyCADPINVOKE.GElips_MajorRadius(swigCPtr);
    return ret;
  }

  public double MinorRadius() {
    double ret = AnyCADPINVOKE.GElips_MinorRadius(swigCPtr);
    return ret;
  }

  public double Parameter() {
    double ret = AnyCADPINVOKE.GElips_Parameter(swigCPtr);
    return ret;
  }

  public GAx2 Position() {
    GAx2 ret = new GAx2(AnyCADPINVOKE.GElips_Position(swigCPtr), false);
    return ret;
  }

  public GAx1 XAxis() {
    GAx1 ret = new GAx1(AnyCADPINVOKE.GElips_XAxis(swigCPtr), true);
    return ret;
  }

  public GAx1 YAxis() {
    GAx1 ret = new GAx1(AnyCADPINVOKE.GElips_YAxis(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Overload resolution on the argument type picks one of three native mirror entry points: a
  /// point, a GAx1 or a GAx2.
  /// </summary>
  public void Mirror(GPnt theP) {
    AnyCADPINVOKE.GElips_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer becomes a new owning GElips; the pending-exception check comes after it
  /// is built.
  /// </summary>
  public GElips Mirrored(GPnt theP) {
    GElips ret = new GElips(AnyCADPINVOKE.GElips_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx1 theA1) {
    AnyCADPINVOKE.GElips_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GElips Mirrored(GAx1 theA1) {
    GElips ret = new GElips(AnyCADPINVOKE.GElips_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2 theA2) {
    AnyCADPINVOKE.GElips_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GElips Mirrored(GAx2 theA2) {
    GElips ret = new GElips(AnyCADPINVOKE.GElips_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theAng is forwarded unchanged to the native rotation.
  /// </summary>
  public void Rotate(GAx1 theA1, double theAng) {
    AnyCADPINVOKE.GElips_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GElips Rotated(GAx1 theA1, double theAng) {
    GElips ret = new GElips(AnyCADPINVOKE.GElips_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theS is forwarded unchanged as the scale factor, with theP as the centre argument.
  /// </summary>
  public void Scale(GPnt theP, double theS) {
    AnyCADPINVOKE.GElips_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GElips Scaled(GPnt theP, double theS) {
    GElips ret = new GElips(AnyCADPINVOKE.GElips_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies a GTrsf through its handle; Transformed below returns the result as a new owning
  /// ellipse instead.
  /// </summary>
  public void Transform(GTrsf theT) {
    AnyCADPINVOKE.GElips_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GElips Transformed(GTrsf theT) {
    GElips ret = new GElips(AnyCADPINVOKE.GElips_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Translates by a vector; the overload at 223 takes two points, theP1 and theP2, instead.
  /// </summary>
  public void Translate(GVec theV) {
    AnyCADPINVOKE.GElips_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GElips Translated(GVec theV) {
    GElips ret = new GElips(AnyCADPINVOKE.GElips_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GPnt theP1, GPnt theP2) {
    AnyCADPINVOKE.GElips_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other -ed forms, the result is an owning wrapper that the caller should dispose.
  /// </summary>
  public GElips Translated(GPnt theP1, GPnt theP2) {
    GElips ret = new GElips(AnyCADPINVOKE.GElips_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
