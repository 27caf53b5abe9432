/*
 * Wraps a native 2D point behind a handle so managed code can read, set and transform its
 * coordinates. Each member forwards to a matching function on the interop class, with this
 * wrapper's handle as the first argument. Members that also pass another wrapper's handle check
 * for a pending native exception right after the call and rethrow it. The ownership flag decides
 * whether Dispose or the finalizer deletes the native point. Methods ending in "-ed" wrap their
 * result as a new owned point, while the matching in-place forms return nothing.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;

public class GPnt2d : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; the HandleRef keeps the wrapper from being collected
  /// while a native call using the address is still running, and it becomes a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native point; when false, Dispose only drops the handle
  /// and leaves the native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Property form of X() and SetX; each get or set is one native call, and no value is cached on
  /// the managed side.
  /// </summary>
  public double x {
    get {
      return this.X();
    }

    set {
      this.SetX(value);
    }
  }

  public double y {
    get {
      return this.Y();
    }

    set {
      this.SetY(value);
    }
  }

  /// <summary>
  /// Wraps an existing native address; with cMemoryOwn false, this wrapper never deletes it.
  /// </summary>
  public GPnt2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null address instead of
  /// managed code throwing NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(GPnt2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GPnt2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops a finalizer run and an explicit Dispose from racing. Ownership is cleared
  /// before the delete and the handle is zeroed after it, so a second call finds a zero handle and
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GPnt2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each public constructor creates a fresh native point and wraps it as owned, so disposing the
  /// wrapper frees it.
  /// </summary>
  public GPnt2d() : this(AnyCADPINVOKE.new_GPnt2d__SWIG_0(), true) {
  }

  public GPnt2d(GXY theCoord) : this(AnyCADPINVOKE.new_GPnt2d__SWIG_1(GXY.getCPtr(theCoord)), true) {
    // Passing the GXY handle can leave a native error pending; it is rethrown only after the
    // wrapper has been built.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt2d(double theXp, double theYp) : this(AnyCADPINVOKE.new_GPnt2d__SWIG_2(theXp, theYp), true) {
  }

  /// <summary>
  /// theIndex is handed to the native side unchanged, and no range check happens on the managed
  /// side.
  /// </summary>
  public void SetCoord(int theIndex, double theXi) {
    AnyCADPINVOKE.GPnt2d_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
  }

  public void SetCoord(double theXp, double theYp) {
    AnyCADPINVOKE.GPnt2d_SetCoord__SWIG_1(swigCPtr, theXp, theYp);
  }

  public void SetX(double theX) {
    AnyCADPINVOKE.GPnt2d_SetX(swigCPtr, theX);
  }

  public void SetY(double theY) {
    AnyCADPINVOKE.GPnt2d_SetY(swigCPtr, theY);
  }

  public void SetXY(GXY theCoord) {
    AnyCADPINVOKE.GPnt2d_SetXY(swigCPtr, GXY.getCPtr(theCoord));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Coord(int theIndex) {
    return AnyCADPINVOKE.GPnt2d_Coord__SWIG_0(swigCPtr, theIndex);
  }

  /// <summary>
  /// Both refs are written by one native call, so a caller gets both coordinates without two
  /// separate round trips.
  /// </summary>
  public void Coord(ref double theXp, ref double theYp) {
    AnyCADPINVOKE.GPnt2d_Coord__SWIG_1(swigCPtr, ref theXp, ref theYp);
  }

  public double X() {
    return AnyCADPINVOKE.GPnt2d_X(swigCPtr);
  }

  public double Y() {
    return AnyCADPINVOKE.GPnt2d_Y(swigCPtr);
  }

  /// <summary>
  /// XY, Coord and ChangeCoord wrap their GXY without ownership, so disposing the returned object
  /// never deletes the native coordinates it refers to.
  /// </summary>
  public GXY XY() {
    return new GXY(AnyCADPINVOKE.GPnt2d_XY(swigCPtr), false);
  }

  public GXY Coord() {
    return new GXY(AnyCADPINVOKE.GPnt2d_Coord__SWIG_2(swigCPtr), false);
  }

  public GXY ChangeCoord() {
    return new GXY(AnyCADPINVOKE.GPnt2d_ChangeCoord(swigCPtr), false);
  }

  /// <summary>
  /// The tolerance is forwarded as given; a pending native error is rethrown before the result is
  /// returned.
  /// </summary>
  public bool IsEqual(GPnt2d theOther, double theLinearTolerance) {
    bool ret = AnyCADPINVOKE.GPnt2d_IsEqual(swigCPtr, GPnt2d.getCPtr(theOther), theLinearTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(GPnt2d theOther) {
    double ret = AnyCADPINVOKE.GPnt2d_Distance(swigCPtr, GPnt2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(GPnt2d theOther) {
    double ret = AnyCADPINVOKE.GPnt2d_SquareDistance(swigCPtr, GPnt2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GPnt2d theP) {
    AnyCADPINVOKE.GPnt2d_Mirror__SWIG_0(swigCPtr, GPnt2d.getCPtr(theP));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt2d Mirrored(GPnt2d theP) {
    // The caller owns the returned point and should dispose it. The exception check runs after
    // wrapping, so if it throws, the new wrapper is left to the finalizer.
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.GPnt2d_Mirrored__SWIG_0(swigCPtr, GPnt2d.getCPtr(theP)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2d theA) {
    AnyCADPINVOKE.GPnt2d_Mirror__SWIG_1(swigCPtr, GAx2d.getCPtr(theA));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt2d Mirrored(GAx2d theA) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.GPnt2d_Mirrored__SWIG_1(swigCPtr, GAx2d.getCPtr(theA)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotate returns nothing and works through this point's handle, while Rotated wraps the native
  /// result as a new owned point; Mirror, Scale, Transform and Translate follow the same pairing.
  /// </summary>
  public void Rotate(GPnt2d theP, double theAng) {
    AnyCADPINVOKE.GPnt2d_Rotate(swigCPtr, GPnt2d.getCPtr(theP), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt2d Rotated(GPnt2d theP, double theAng) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.GPnt2d_Rotated(swigCPtr, GPnt2d.getCPtr(theP), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(GPnt2d theP, double theS) {
    AnyCADPINVOKE.GPnt2d_Scale(swigCPtr, GPnt2d.getCPtr(theP), theS);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt2d Scaled(GPnt2d theP, double theS) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.GPnt2d_Scaled(swigCPtr, GPnt2d.getCPtr(theP), theS), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(GTrsf2d theT) {
    AnyCADPINVOKE.GPnt2d_Transform(swigCPtr, GTrsf2d.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt2d Transformed(GTrsf2d theT) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.GPnt2d_Transformed(swigCPtr, GTrsf2d.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(GVec2d theV) {
    AnyCADPINVOKE.GPnt2d_Translate__SWIG_0(swigCPtr, GVec2d.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt2d Translated(GVec2d theV) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.GPnt2d_Translated__SWIG_0(swigCPtr, GVec2d.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both point handles go through getCPtr, so either argument being null reaches native code as a
  /// zero address.
  /// </summary>
  public void Translate(GPnt2d theP1, GPnt2d theP2) {
    AnyCADPINVOKE.GPnt2d_Translate__SWIG_1(swigCPtr, GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt2d Translated(GPnt2d theP1, GPnt2d theP2) {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.GPnt2d_Translated__SWIG_1(swigCPtr, GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
