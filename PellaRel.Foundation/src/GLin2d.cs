/*
 * Wraps a native 2D line object behind a managed handle and forwards each operation to an
 * AnyCADPINVOKE entry point. Lifetime works as in GLin: a raw pointer plus an ownership flag,
 * where only owned objects are deleted on Dispose or finalization. Lines can be built from an
 * axis, a point and direction, or three coefficients, and Coefficients reads three numbers back.
 * In-place transforms pair with "-ed" methods that return new owning wrappers. Most calls with
 * arguments check for a pending native exception afterwards.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GLin2d : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. It is reset to IntPtr.Zero once Dispose has run, so
  /// later calls send a zero pointer rather than a dangling one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object. It is cleared just before delete_GLin2d
  /// runs, so repeated Dispose calls delete at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes the pointer as given. Passing cMemoryOwn = false makes this a view that never frees the
  /// native object.
  /// </summary>
  public GLin2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which the native calls then receive in place of a real
  /// object.
  /// </summary>
  public static HandleRef getCPtr(GLin2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only if Dispose was not called, since Dispose calls GC.SuppressFinalize.
  /// </summary>
  ~GLin2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops Dispose and the finalizer from racing on the same instance. Only the first
  /// caller that still sees a non-zero handle can reach the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GLin2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each public constructor creates a fresh native line and passes true, so the wrapper owns and
  /// eventually frees it.
  /// </summary>
  public GLin2d() : this(AnyCADPINVOKE.new_GLin2d__SWIG_0(), true) {
  }

  public GLin2d(GAx2d theA) : this(AnyCADPINVOKE.new_GLin2d__SWIG_1(GAx2d.getCPtr(theA)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin2d(GPnt2d theP, GDir2d theV) : this(AnyCADPINVOKE.new_GLin2d__SWIG_2(GPnt2d.getCPtr(theP), GDir2d.getCPtr(theV)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three doubles go straight to the native constructor, and this constructor has no
  /// pending-exception check afterwards.
  /// </summary>
  public GLin2d(double theA, double theB, double theC) : this(AnyCADPINVOKE.new_GLin2d__SWIG_3(theA, theB, theC), true) {
  }

  public void Reverse() {
    AnyCADPINVOKE.GLin2d_Reverse(swigCPtr);
  }

  /// <summary>
  /// Reversed returns a new owning wrapper and leaves this line unchanged, whereas Reverse flips
  /// this line itself.
  /// </summary>
  public GLin2d Reversed() {
    return new GLin2d(AnyCADPINVOKE.GLin2d_Reversed(swigCPtr), true);
  }

  public void SetDirection(GDir2d theV) {
    AnyCADPINVOKE.GLin2d_SetDirection(swigCPtr, GDir2d.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(GPnt2d theP) {
    AnyCADPINVOKE.GLin2d_SetLocation(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(GAx2d theA) {
    AnyCADPINVOKE.GLin2d_SetPosition(swigCPtr, GAx2d.getCPtr(theA));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes the three values through the ref parameters. Whatever the caller passed
  /// in is overwritten, so callers usually pass zero-initialized locals.
  /// </summary>
  public void Coefficients(ref double theA, ref double theB, ref double theC) {
    AnyCADPINVOKE.GLin2d_Coefficients(swigCPtr, ref theA, ref theB, ref theC);
  }

  /// <summary>
  /// The returned GDir2d does not own its native object (ownership false). Disposing it releases
  /// nothing.
  /// </summary>
  public GDir2d Direction() {
    return new GDir2d(AnyCADPINVOKE.GLin2d_Direction(swigCPtr), false);
  }

  public GPnt2d Location() {
    return new GPnt2d(AnyCADPINVOKE.GLin2d_Location(swigCPtr), false);
  }

  public GAx2d Position() {
    return new GAx2d(AnyCADPINVOKE.GLin2d_Position(swigCPtr), false);
  }

  /// <summary>
  /// Each value-returning method stores the native result, then checks for a pending native error
  /// before returning. An error therefore surfaces as an exception rather than as a returned
  /// number.
  /// </summary>
  public double Angle(GLin2d theOther) {
    double ret = AnyCADPINVOKE.GLin2d_Angle(swigCPtr, GLin2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(GPnt2d theP, double theLinearTolerance) {
    bool ret = AnyCADPINVOKE.GLin2d_Contains(swigCPtr, GPnt2d.getCPtr(theP), theLinearTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(GPnt2d theP) {
    double ret = AnyCADPINVOKE.GLin2d_Distance__SWIG_0(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload resolution picks the line-to-line native entry point here and the point-to-line one
  /// above. SquareDistance below is split the same way.
  /// </summary>
  public double Distance(GLin2d theOther) {
    double ret = AnyCADPINVOKE.GLin2d_Distance__SWIG_1(swigCPtr, GLin2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(GPnt2d theP) {
    double ret = AnyCADPINVOKE.GLin2d_SquareDistance__SWIG_0(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(GLin2d theOther) {
    double ret = AnyCADPINVOKE.GLin2d_SquareDistance__SWIG_1(swigCPtr, GLin2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The line returned here is owned by its wrapper and should be disposed by the caller.
  /// </summary>
  public GLin2d Normal(GPnt2d theP) {
    GLin2d ret = new GLin2d(AnyCADPINVOKE.GLin2d_Normal(swigCPtr, GPnt2d.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror changes this line in place, while Mirrored with the same argument returns a new owning
  /// wrapper. The point form and the axis form call different native entry points.
  /// </summary>
  public void Mirror(GPnt2d theP) {
    AnyCADPINVOKE.GLin2d_Mirror__SWIG_0(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin2d Mirrored(GPnt2d theP) {
    GLin2d ret = new GLin2d(AnyCADPINVOKE.GLin2d_Mirrored__SWIG_0(swigCPtr, GPnt2d.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2d theA) {
    AnyCADPINVOKE.GLin2d_Mirror__SWIG_1(swigCPtr, GAx2d.getCPtr(theA));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin2d Mirrored(GAx2d theA) {
    GLin2d ret = new GLin2d(AnyCADPINVOKE.GLin2d_Mirrored__SWIG_1(swigCPtr, GAx2d.getCPtr(theA)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In 2D the rotation takes a centre point rather than an axis. theAng is passed to the native
  /// call as is.
  /// </summary>
  public void Rotate(GPnt2d theP, double theAng) {
    AnyCADPINVOKE.GLin2d_Rotate(swigCPtr, GPnt2d.getCPtr(theP), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin2d Rotated(GPnt2d theP, double theAng) {
    GLin2d ret = new GLin2d(AnyCADPINVOKE.GLin2d_Rotated(swigCPtr, GPnt2d.getCPtr(theP), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theS goes to the native scale call unchanged. Scaled below takes the same arguments but
  /// returns a new owning line instead of modifying this one.
  /// </summary>
  public void Scale(GPnt2d theP, double theS) {
    AnyCADPINVOKE.GLin2d_Scale(swigCPtr, GPnt2d.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin2d Scaled(GPnt2d theP, double theS) {
    GLin2d ret = new GLin2d(AnyCADPINVOKE.GLin2d_Scaled(swigCPtr, GPnt2d.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the transform's handle is passed, so no copy of the GTrsf2d is made on the managed side.
  /// </summary>
  public void Transform(GTrsf2d theT) {
    AnyCADPINVOKE.GLin2d_Transform(swigCPtr, GTrsf2d.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin2d Transformed(GTrsf2d theT) {
    GLin2d ret = new GLin2d(AnyCADPINVOKE.GLin2d_Transformed(swigCPtr, GTrsf2d.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GVec2d theV) {
    AnyCADPINVOKE.GLin2d_Translate__SWIG_0(swigCPtr, GVec2d.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin2d Translated(GVec2d theV) {
    GLin2d ret = new GLin2d(AnyCADPINVOKE.GLin2d_Translated__SWIG_0(swigCPtr, GVec2d.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-point overload calls its own native entry point, taking theP1 then theP2. The vector
  /// form uses a different one.
  /// </summary>
  public void Translate(GPnt2d theP1, GPnt2d theP2) {
    AnyCADPINVOKE.GLin2d_Translate__SWIG_1(swigCPtr, GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GLin2d Translated(GPnt2d theP1, GPnt2d theP2) {
    GLin2d ret = new GLin2d(AnyCADPINVOKE.GLin2d_Translated__SWIG_1(swigCPtr, GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
