/*
 * Wraps a native transformation object through AnyCADPINVOKE using a HandleRef to the native
 * pointer plus a flag that says whether Dispose must delete it. The Set... methods, Multiply,
 * PreMultiply, Invert, Power and both Transforms overloads act through this handle or through the
 * caller's arguments. Inverted, Multiplied, Powered, the parameterless GetRotation and
 * VectorialPart return new owning wrappers, while TranslationPart and HVectorialPart return
 * non-owning ones. Enum values cross the boundary as int. Only calls that pass wrapper arguments
 * check for a pending native exception afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class GTrsf : IDisposable {
  /// <summary>
  /// Keeps this wrapper reachable during each P/Invoke call that uses it, and holds zero after
  /// disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so that a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  public GTrsf(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null GTrsf becomes a zero handle, so a native call such as Multiply receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(GTrsf obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback cleanup that runs only when Dispose was not called.
  /// </summary>
  ~GTrsf() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that an explicit Dispose and a finalizer run cannot both reach the delete call; once
  /// the handle is zero, later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GTrsf(swigCPtr);
        }
        // Cleared even when not owned, so later member calls pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GTrsf() : this(AnyCADPINVOKE.new_GTrsf__SWIG_0(), true) {
  }

  /// <summary>
  /// The native transform is built from theT before the pending check, so a queued exception
  /// surfaces after ownership is already taken.
  /// </summary>
  public GTrsf(GTrsf2d theT) : this(AnyCADPINVOKE.new_GTrsf__SWIG_1(GTrsf2d.getCPtr(theT)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMirror(GPnt theP) {
    AnyCADPINVOKE.GTrsf_SetMirror__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMirror(GAx1 theA1) {
    AnyCADPINVOKE.GTrsf_SetMirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMirror(GAx2 theA2) {
    AnyCADPINVOKE.GTrsf_SetMirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRotation(GAx1 theA1, double theAng) {
    AnyCADPINVOKE.GTrsf_SetRotation__SWIG_0(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRotation(GQuaternion theR) {
    AnyCADPINVOKE.GTrsf_SetRotation__SWIG_1(swigCPtr, GQuaternion.getCPtr(theR));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRotationPart(GQuaternion theR) {
    AnyCADPINVOKE.GTrsf_SetRotationPart(swigCPtr, GQuaternion.getCPtr(theR));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScale(GPnt theP, double theS) {
    AnyCADPINVOKE.GTrsf_SetScale(swigCPtr, GPnt.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDisplacement(GAx3 theFromSystem1, GAx3 theToSystem2) {
    AnyCADPINVOKE.GTrsf_SetDisplacement(swigCPtr, GAx3.getCPtr(theFromSystem1), GAx3.getCPtr(theToSystem2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransformation(GAx3 theFromSystem1, GAx3 theToSystem2) {
    AnyCADPINVOKE.GTrsf_SetTransformation__SWIG_0(swigCPtr, GAx3.getCPtr(theFromSystem1), GAx3.getCPtr(theToSystem2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransformation(GAx3 theToSystem) {
    AnyCADPINVOKE.GTrsf_SetTransformation__SWIG_1(swigCPtr, GAx3.getCPtr(theToSystem));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransformation(GQuaternion R, GVec theT) {
    AnyCADPINVOKE.GTrsf_SetTransformation__SWIG_2(swigCPtr, GQuaternion.getCPtr(R), GVec.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslation(GVec theV) {
    AnyCADPINVOKE.GTrsf_SetTranslation__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslation(GPnt theP1, GPnt theP2) {
    AnyCADPINVOKE.GTrsf_SetTranslation__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslationPart(GVec theV) {
    AnyCADPINVOKE.GTrsf_SetTranslationPart(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScaleFactor(double theS) {
    AnyCADPINVOKE.GTrsf_SetScaleFactor(swigCPtr, theS);
  }

  /// <summary>
  /// The enum travels as its int value, so GTrsfForm members must keep the numbering the native
  /// side uses.
  /// </summary>
  public void SetForm(GTrsfForm theP) {
    AnyCADPINVOKE.GTrsf_SetForm(swigCPtr, (int)theP);
  }

  /// <summary>
  /// Arguments go row by row: a11 to a14, then a21 to a24, then a31 to a34, twelve values in all.
  /// </summary>
  public void SetValues(double a11, double a12, double a13, double a14, double a21, double a22, double a23, double a24, double a31, double a32, double a33, double a34) {
    AnyCADPINVOKE.GTrsf_SetValues(swigCPtr, a11, a12, a13, a14, a21, a22, a23, a24, a31, a32, a33, a34);
  }

  public bool IsNegative() {
    return AnyCADPINVOKE.GTrsf_IsNegative(swigCPtr);
  }

  public GTrsfForm Form() {
    // Casting an int to an enum never validates it, so an unknown native value yields an unnamed
    // GTrsfForm rather than an exception.
    GTrsfForm ret = (GTrsfForm)AnyCADPINVOKE.GTrsf_Form(swigCPtr);
    return ret;
  }

  public double ScaleFactor() {
    return AnyCADPINVOKE.GTrsf_ScaleFactor(swigCPtr);
  }

  /// <summary>
  /// Non-owning, so disposing the returned GXYZ never deletes its native object.
  /// </summary>
  public GXYZ TranslationPart() {
    GXYZ ret = new GXYZ(AnyCADPINVOKE.GTrsf_TranslationPart(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The native call can write theAngle through the ref, while theAxis travels as a handle, so a
  /// null GXYZ becomes a zero pointer.
  /// </summary>
  public bool GetRotation(GXYZ theAxis, ref double theAngle) {
    bool ret = AnyCADPINVOKE.GTrsf_GetRotation__SWIG_0(swigCPtr, GXYZ.getCPtr(theAxis), ref theAngle);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned quaternion is owned and is deleted when it is disposed or finalized.
  /// </summary>
  public GQuaternion GetRotation() {
    GQuaternion ret = new GQuaternion(AnyCADPINVOKE.GTrsf_GetRotation__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// VectorialPart returns an owning GMat, whereas HVectorialPart below wraps its result without
  /// ownership.
  /// </summary>
  public GMat VectorialPart() {
    GMat ret = new GMat(AnyCADPINVOKE.GTrsf_VectorialPart(swigCPtr), true);
    return ret;
  }

  public GMat HVectorialPart() {
    GMat ret = new GMat(AnyCADPINVOKE.GTrsf_HVectorialPart(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Row and column are passed as given, with no managed range check.
  /// </summary>
  public double Value(int theRow, int theCol) {
    double ret = AnyCADPINVOKE.GTrsf_Value(swigCPtr, theRow, theCol);
    return ret;
  }

  public void Invert() {
    AnyCADPINVOKE.GTrsf_Invert(swigCPtr);
  }

  /// <summary>
  /// Inverted and Powered wrap their native result as a new owning GTrsf and, unlike Multiplied,
  /// run no pending check.
  /// </summary>
  public GTrsf Inverted() {
    GTrsf ret = new GTrsf(AnyCADPINVOKE.GTrsf_Inverted(swigCPtr), true);
    return ret;
  }

  public GTrsf Multiplied(GTrsf theT) {
    GTrsf ret = new GTrsf(AnyCADPINVOKE.GTrsf_Multiplied(swigCPtr, GTrsf.getCPtr(theT)), true);
    // If an exception is pending, the owning wrapper built on the line above is discarded without
    // Dispose and left to its finalizer.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiply and PreMultiply both act on this handle with theT but call different native entry
  /// points, so the native code decides the order of composition.
  /// </summary>
  public void Multiply(GTrsf theT) {
    AnyCADPINVOKE.GTrsf_Multiply(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PreMultiply(GTrsf theT) {
    AnyCADPINVOKE.GTrsf_PreMultiply(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Power(int theN) {
    AnyCADPINVOKE.GTrsf_Power(swigCPtr, theN);
  }

  public GTrsf Powered(int theN) {
    GTrsf ret = new GTrsf(AnyCADPINVOKE.GTrsf_Powered(swigCPtr, theN), true);
    return ret;
  }

  /// <summary>
  /// The three doubles are passed by ref, so the caller's variables end up holding whatever the
  /// native call writes into them.
  /// </summary>
  public void Transforms(ref double theX, ref double theY, ref double theZ) {
    AnyCADPINVOKE.GTrsf_Transforms__SWIG_0(swigCPtr, ref theX, ref theY, ref theZ);
  }

  /// <summary>
  /// This overload passes theCoord by handle, so any change lands in that GXYZ's native object; a
  /// null argument becomes a zero pointer.
  /// </summary>
  public void Transforms(GXYZ theCoord) {
    AnyCADPINVOKE.GTrsf_Transforms__SWIG_1(swigCPtr, GXYZ.getCPtr(theCoord));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
