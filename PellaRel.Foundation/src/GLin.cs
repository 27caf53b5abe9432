/*
 * Wraps a native 3D line object behind a managed handle and forwards every operation to a native
 * entry point in AnyCADPINVOKE. Each wrapper holds a raw pointer plus an ownership flag. The flag
 * decides whether Dispose or the finalizer deletes the native object. Mutating methods such as
 * Mirror, Rotate, Scale, Transform and Translate change the native object in place. Their "-ed"
 * counterparts return a new wrapper that owns a fresh native result. Most calls that take an
 * argument then check AnyCADPINVOKE.SWIGPendingException, so an error raised on the native side is
 * rethrown as a managed exception.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GLin : IDisposable {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, which keeps the wrapper reachable
  /// while a native call using the handle is still running. After disposal it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose clears it before
  /// calling delete_GLin, so a second Dispose or a later finalizer run cannot delete the same
  /// object twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying it. cMemoryOwn = true hands deletion over to
  /// this wrapper, while false leaves the native memory alone when the wrapper is disposed.
  /// </summary>
  public GLin(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper into the handle the native calls expect. A null argument becomes a zero
  /// handle rather than a NullReferenceException, and it is passed on to the native side as such.
  /// </summary>
  public static HandleRef getCPtr(GLin obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs only when Dispose was never called, because Dispose suppresses
  /// finalization. It passes false, although the cleanup path is the same either way.
  /// </summary>
  ~GLin() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so that a concurrent Dispose and finalizer cannot both see a non-zero
  /// handle. A wrapper that does not own its object only drops its handle, and the native memory
  /// stays allocated.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GLin(swigCPtr);
        }
        // The handle is cleared whether or not the object was owned. Any later method call then
        // passes a zero pointer to the native side instead of a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native line and takes ownership of it, so disposing this wrapper frees it.
  /// </summary>
  public GLin() : this(AnyCADPINVOKE.new_GLin__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs after the base constructor has already wrapped the native
  /// result. If the native constructor reported an error, the throw leaves that partly built
  /// wrapper to the finalizer.
  /// </summary>
  public GLin(GAx1 theA1) : this(AnyCADPINVOKE.new_GLin__SWIG_1(GAx1.getCPtr(theA1)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin(GPnt theP, GDir theV) : this(AnyCADPINVOKE.new_GLin__SWIG_2(GPnt.getCPtr(theP), GDir.getCPtr(theV)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    AnyCADPINVOKE.GLin_Reverse(swigCPtr);
  }

  /// <summary>
  /// Unlike Reverse, which changes this line in place, this returns a separate owning wrapper and
  /// leaves this one as it was.
  /// </summary>
  public GLin Reversed() {
    return new GLin(AnyCADPINVOKE.GLin_Reversed(swigCPtr), true);
  }

  public void SetDirection(GDir theV) {
    AnyCADPINVOKE.GLin_SetDirection(swigCPtr, GDir.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(GPnt theP) {
    AnyCADPINVOKE.GLin_SetLocation(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(GAx1 theA1) {
    AnyCADPINVOKE.GLin_SetPosition(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership false. Disposing or finalizing it never deletes
  /// the native object it points to.
  /// </summary>
  public GDir Direction() {
    return new GDir(AnyCADPINVOKE.GLin_Direction(swigCPtr), false);
  }

  public GPnt Location() {
    return new GPnt(AnyCADPINVOKE.GLin_Location(swigCPtr), false);
  }

  public GAx1 Position() {
    return new GAx1(AnyCADPINVOKE.GLin_Position(swigCPtr), false);
  }

  /// <summary>
  /// Every value-returning method follows this order: store the native result, check for a pending
  /// native error, and only then return. Reading the result first means an error is thrown instead
  /// of a meaningless value being returned.
  /// </summary>
  public double Angle(GLin theOther) {
    double ret = AnyCADPINVOKE.GLin_Angle(swigCPtr, GLin.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(GPnt theP, double theLinearTolerance) {
    bool ret = AnyCADPINVOKE.GLin_Contains(swigCPtr, GPnt.getCPtr(theP), theLinearTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(GPnt theP) {
    double ret = AnyCADPINVOKE.GLin_Distance__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and Distance(GPnt) share one name but call different native entry points, chosen
  /// by the compile-time argument type. The same holds for the SquareDistance pair below.
  /// </summary>
  public double Distance(GLin theOther) {
    double ret = AnyCADPINVOKE.GLin_Distance__SWIG_1(swigCPtr, GLin.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(GPnt theP) {
    double ret = AnyCADPINVOKE.GLin_SquareDistance__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(GLin theOther) {
    double ret = AnyCADPINVOKE.GLin_SquareDistance__SWIG_1(swigCPtr, GLin.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GLin Normal(GPnt theP) {
    // The resulting line is owned by the new wrapper, so the caller is responsible for disposing
    // it.
    GLin ret = new GLin(AnyCADPINVOKE.GLin_Normal(swigCPtr, GPnt.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror changes this native line in place. Mirrored with the same argument instead returns a
  /// new owning wrapper and leaves this line untouched. Each in-place/copy pair below follows the
  /// same split.
  /// </summary>
  public void Mirror(GPnt theP) {
    AnyCADPINVOKE.GLin_Mirror__SWIG_0(swigCPtr, GPnt.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin Mirrored(GPnt theP) {
    GLin ret = new GLin(AnyCADPINVOKE.GLin_Mirrored__SWIG_0(swigCPtr, GPnt.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx1 theA1) {
    AnyCADPINVOKE.GLin_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin Mirrored(GAx1 theA1) {
    GLin ret = new GLin(AnyCADPINVOKE.GLin_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2 theA2) {
    AnyCADPINVOKE.GLin_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin Mirrored(GAx2 theA2) {
    GLin ret = new GLin(AnyCADPINVOKE.GLin_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theAng is passed through to the native call unchanged. Its unit and sign convention are
  /// whatever that call uses.
  /// </summary>
  public void Rotate(GAx1 theA1, double theAng) {
    AnyCADPINVOKE.GLin_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin Rotated(GAx1 theA1, double theAng) {
    GLin ret = new GLin(AnyCADPINVOKE.GLin_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(GPnt theP, double theS) {
    AnyCADPINVOKE.GLin_Scale(swigCPtr, GPnt.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin Scaled(GPnt theP, double theS) {
    GLin ret = new GLin(AnyCADPINVOKE.GLin_Scaled(swigCPtr, GPnt.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The GTrsf is passed by handle only; nothing is copied on the managed side.
  /// </summary>
  public void Transform(GTrsf theT) {
    AnyCADPINVOKE.GLin_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin Transformed(GTrsf theT) {
    GLin ret = new GLin(AnyCADPINVOKE.GLin_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GVec theV) {
    AnyCADPINVOKE.GLin_Translate__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin Translated(GVec theV) {
    GLin ret = new GLin(AnyCADPINVOKE.GLin_Translated__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-point form uses a separate native entry point from the GVec form. theP1 and theP2 go
  /// to that entry point in this order.
  /// </summary>
  public void Translate(GPnt theP1, GPnt theP2) {
    AnyCADPINVOKE.GLin_Translate__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin Translated(GPnt theP1, GPnt theP2) {
    GLin ret = new GLin(AnyCADPINVOKE.GLin_Translated__SWIG_1(swigCPtr, GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
