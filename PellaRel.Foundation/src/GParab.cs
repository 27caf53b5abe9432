/*
 * Wraps a native parabola, built from a GAx2 and a focal value or from a GAx1 and a GPnt. Setters
 * and queries read or change the parabola through the native side. Position, Axis and Location
 * return wrappers that do not own their pointers, while the other object queries return owned
 * ones. Each transformation comes as an in-place method and a past-tense method that returns a new
 * owned GParab. A pending native exception is rethrown after every call that passes a wrapped
 * object.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GParab : IDisposable {
  /// <summary>
  /// Native pointer kept with this wrapper; it is zeroed once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether release deletes the native parabola; it is cleared before the delete.
  /// </summary>
  protected bool swigCMemOwn;

  public GParab(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null GParab becomes a zero pointer for the native call.
  /// </summary>
  public static HandleRef getCPtr(GParab obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GParab() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Release is idempotent: the lock plus the zero-handle test make repeated calls, or finalization
  /// after Dispose, do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GParab(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GParab() : this(AnyCADPINVOKE.new_GParab__SWIG_0(), true) {
  }

  /// <summary>
  /// Both object arguments are passed as handles; an exception recorded during native construction
  /// is rethrown after the wrapper already owns the new object.
  /// </summary>
  public GParab(GAx2 theA2, double theFocal) : this(AnyCADPINVOKE.new_GParab__SWIG_1(GAx2.getCPtr(theA2), theFocal), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Alternative construction from a GAx1 and a GPnt, going through its own native entry.
  /// </summary>
  public GParab(GAx1 theD, GPnt theF) : this(AnyCADPINVOKE.new_GParab__SWIG_2(GAx1.getCPtr(theD), GPnt.getCPtr(theF)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis(GAx1 theA1) {
    AnyCADPINVOKE.GParab_SetAxis(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFocal(double theFocal) {
    // Only a number is passed, so no exception check follows.
    AnyCADPINVOKE.GParab_SetFocal(swigCPtr, theFocal);
  }

  public void SetLocation(GPnt theP) {
    AnyCADPINVOKE.GParab_SetLocation(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(GAx2 theA2) {
    AnyCADPINVOKE.GParab_SetPosition(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GAx1 Axis() {
    // Wrapped with ownership false: disposing the returned GAx1 never deletes the native object,
    // and that object's lifetime stays with the native side. Location and Position are wrapped the
    // same way.
    return new GAx1(AnyCADPINVOKE.GParab_Axis(swigCPtr), false);
  }

  public GAx1 Directrix() {
    // Unlike Axis, the result owns its native object (true) and should be disposed by the caller;
    // Focus, XAxis and YAxis behave the same way.
    return new GAx1(AnyCADPINVOKE.GParab_Directrix(swigCPtr), true);
  }

  public double Focal() {
    return AnyCADPINVOKE.GParab_Focal(swigCPtr);
  }

  public GPnt Focus() {
    return new GPnt(AnyCADPINVOKE.GParab_Focus(swigCPtr), true);
  }

  public GPnt Location() {
    return new GPnt(AnyCADPINVOKE.GParab_Location(swigCPtr), false);
  }

  public double Parameter() {
    return AnyCADPINVOKE.GParab_Parameter(swigCPtr);
  }

  public GAx2 Position() {
    return new GAx2(AnyCADPINVOKE.GParab_Position(swigCPtr), false);
  }

  public GAx1 XAxis() {
    return new GAx1(AnyCADPINVOKE.GParab_XAxis(swigCPtr), true);
  }

  public GAx1 YAxis() {
    return new GAx1(AnyCADPINVOKE.GParab_YAxis(swigCPtr), true);
  }

  public void Mirror(GPnt theP) {
    // The three Mirror overloads differ only in argument type (GPnt, GAx1, GAx2), and each calls
    // its own native entry.
    AnyCADPINVOKE.GParab_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GParab Mirrored(GPnt theP) {
    // ret is created before the exception check, so if the check throws, the new native parabola
    // is freed only by its finalizer; the other past-tense transforms follow the same order.
    GParab ret = new GParab(AnyCADPINVOKE.GParab_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx1 theA1) {
    AnyCADPINVOKE.GParab_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GParab Mirrored(GAx1 theA1) {
    GParab ret = new GParab(AnyCADPINVOKE.GParab_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2 theA2) {
    AnyCADPINVOKE.GParab_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GParab Mirrored(GAx2 theA2) {
    GParab ret = new GParab(AnyCADPINVOKE.GParab_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotates this parabola in place; Rotated returns the result as a new owned GParab.
  /// </summary>
  public void Rotate(GAx1 theA1, double theAng) {
    AnyCADPINVOKE.GParab_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GParab Rotated(GAx1 theA1, double theAng) {
    GParab ret = new GParab(AnyCADPINVOKE.GParab_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place scale about theP by factor theS; Scaled returns a new parabola instead.
  /// </summary>
  public void Scale(GPnt theP, double theS) {
    AnyCADPINVOKE.GParab_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GParab Scaled(GPnt theP, double theS) {
    GParab ret = new GParab(AnyCADPINVOKE.GParab_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies a GTrsf to this parabola in place; Transformed returns the transformed copy.
  /// </summary>
  public void Transform(GTrsf theT) {
    AnyCADPINVOKE.GParab_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GParab Transformed(GTrsf theT) {
    GParab ret = new GParab(AnyCADPINVOKE.GParab_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Translate has two overloads, one taking a vector and one taking two points, and each calls its
  /// own native entry.
  /// </summary>
  public void Translate(GVec theV) {
    AnyCADPINVOKE.GParab_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GParab Translated(GVec theV) {
    GParab ret = new GParab(AnyCADPINVOKE.GParab_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GPnt theP1, GPnt theP2) {
    AnyCADPINVOKE.GParab_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GParab Translated(GPnt theP1, GPnt theP2) {
    // Point-pair form of Translated; it returns a new owned GParab and checks for a pending native
    // exception before returning.
    GParab ret = new GParab(AnyCADPINVOKE.GParab_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
