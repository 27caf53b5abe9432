/*
 * Wraps a native torus object behind a handle and forwards each member to a matching AnyCADPINVOKE
 * entry point, passing this object's handle and the handles of any wrapper arguments. A flag set
 * at construction decides whether the native memory is owned. The constructors, XAxis, YAxis and
 * every ...ed method produce owning wrappers, while Axis, Location and Position return non-owning
 * ones. Calls that take wrapper arguments check SWIGPendingException afterwards and rethrow
 * whatever the native side queued, and calls that take only numbers or nothing do not. Dispose, or
 * the finalizer as a fallback, deletes the native object at most once, and only if it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class GTorus : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
  /// length of each P/Invoke call that receives it; it is set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose clears it
  /// before calling delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn true only if nothing else frees it, because
  /// Dispose will then delete it.
  /// </summary>
  public GTorus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(GTorus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; the
  /// disposing argument is not read by the body.
  /// </summary>
  ~GTorus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises an explicit Dispose with a finalizer run, and the zero-handle test turns
  /// every call after the first into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GTorus(swigCPtr);
        }
        // Reset even for non-owning wrappers, so any later member call passes a null pointer to
        // the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Asks the native side for a new default torus and takes ownership of it.
  /// </summary>
  public GTorus() : this(AnyCADPINVOKE.new_GTorus__SWIG_0(), true) {
  }

  /// <summary>
  /// The chained constructor creates and wraps the native object before the pending check, so a
  /// queued exception is thrown after this wrapper already owns whatever pointer came back.
  /// </summary>
  public GTorus(GAx3 theA3, double theMajorRadius, double theMinorRadius) : this(AnyCADPINVOKE.new_GTorus__SWIG_1(GAx3.getCPtr(theA3), theMajorRadius, theMinorRadius), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis(GAx1 theA1) {
    AnyCADPINVOKE.GTorus_SetAxis(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(GPnt theLoc) {
    AnyCADPINVOKE.GTorus_SetLocation(swigCPtr, GPnt.getCPtr(theLoc));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Neither this setter nor SetMinorRadius checks for a pending native exception afterwards.
  /// </summary>
  public void SetMajorRadius(double theMajorRadius) {
    AnyCADPINVOKE.GTorus_SetMajorRadius(swigCPtr, theMajorRadius);
  }

  public void SetMinorRadius(double theMinorRadius) {
    AnyCADPINVOKE.GTorus_SetMinorRadius(swigCPtr, theMinorRadius);
  }

  public void SetPosition(GAx3 theA3) {
    AnyCADPINVOKE.GTorus_SetPosition(swigCPtr, GAx3.getCPtr(theA3));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Area() {
    return AnyCADPINVOKE.GTorus_Area(swigCPtr);
  }

  public void UReverse() {
    AnyCADPINVOKE.GTorus_UReverse(swigCPtr);
  }

  public void VReverse() {
    AnyCADPINVOKE.GTorus_VReverse(swigCPtr);
  }

  public bool Direct() {
    bool ret = AnyCADPINVOKE.GTorus_Direct(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned GAx1 never deletes its native object;
  /// Location and Position behave the same way.
  /// </summary>
  public GAx1 Axis() {
    GAx1 ret = new GAx1(AnyCADPINVOKE.GTorus_Axis(swigCPtr), false);
    return ret;
  }

  public GPnt Location() {
    GPnt ret = new GPnt(AnyCADPINVOKE.GTorus_Location(swigCPtr), false);
    return ret;
  }

  public GAx3 Position() {
    GAx3 ret = new GAx3(AnyCADPINVOKE.GTorus_Position(swigCPtr), false);
    return ret;
  }

  public double MajorRadius() {
    return AnyCADPINVOKE.GTorus_MajorRadius(swigCPtr);
  }

  public double MinorRadius() {
    return AnyCADPINVOKE.GTorus_MinorRadius(swigCPtr);
  }

  public double Volume() {
    return AnyCADPINVOKE.GTorus_Volume(swigCPtr);
  }

  /// <summary>
  /// Unlike Axis, the result is owned, so disposing or finalizing it deletes the native object it
  /// wraps; YAxis works the same way.
  /// </summary>
  public GAx1 XAxis() {
    GAx1 ret = new GAx1(AnyCADPINVOKE.GTorus_XAxis(swigCPtr), true);
    return ret;
  }

  public GAx1 YAxis() {
    GAx1 ret = new GAx1(AnyCADPINVOKE.GTorus_YAxis(swigCPtr), true);
    return ret;
  }

  public void Mirror(GPnt theP) {
    AnyCADPINVOKE.GTorus_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each ...ed method wraps the pointer returned by its native call as a new owning GTorus,
  /// whereas the matching verb, such as Mirror, returns nothing and acts through this handle.
  /// </summary>
  public GTorus Mirrored(GPnt theP) {
    GTorus ret = new GTorus(AnyCADPINVOKE.GTorus_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(theP)), true);
    // If an exception is pending, the owning wrapper built on the line above is dropped without
    // Dispose, and its native object is left to the finalizer.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx1 theA1) {
    AnyCADPINVOKE.GTorus_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTorus Mirrored(GAx1 theA1) {
    GTorus ret = new GTorus(AnyCADPINVOKE.GTorus_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2 theA2) {
    AnyCADPINVOKE.GTorus_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTorus Mirrored(GAx2 theA2) {
    GTorus ret = new GTorus(AnyCADPINVOKE.GTorus_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Rotate(GAx1 theA1, double theAng) {
    AnyCADPINVOKE.GTorus_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTorus Rotated(GAx1 theA1, double theAng) {
    GTorus ret = new GTorus(AnyCADPINVOKE.GTorus_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theS is passed to the native call with no managed check on zero or sign.
  /// </summary>
  public void Scale(GPnt theP, double theS) {
    AnyCADPINVOKE.GTorus_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTorus Scaled(GPnt theP, double theS) {
    GTorus ret = new GTorus(AnyCADPINVOKE.GTorus_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(GTrsf theT) {
    AnyCADPINVOKE.GTorus_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTorus Transformed(GTrsf theT) {
    GTorus ret = new GTorus(AnyCADPINVOKE.GTorus_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GVec theV) {
    AnyCADPINVOKE.GTorus_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTorus Translated(GVec theV) {
    GTorus ret = new GTorus(AnyCADPINVOKE.GTorus_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GPnt theP1, GPnt theP2) {
    AnyCADPINVOKE.GTorus_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GTorus Translated(GPnt theP1, GPnt theP2) {
    GTorus ret = new GTorus(AnyCADPINVOKE.GTorus_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
