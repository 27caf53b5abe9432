/*
 * Wraps a native two-component direction object in a managed class whose operations forward its
 * handle to native entry points and return the native result. Objects made by the public
 * constructors or returned by Reversed, Mirrored, Rotated and Transformed own their native object
 * and delete it on Dispose or finalization. The (IntPtr, bool) constructor can wrap a pointer
 * without taking ownership. After each call that passes another wrapper, a pending native
 * exception is rethrown as a managed exception.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GDir2d : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a
  /// P/Invoke call using it returns, so the finalizer cannot delete the native object mid-call. It
  /// is reset to a zero handle once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is cleared before the delete call.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false this wrapper never deletes the object,
  /// so whoever owns it must keep it alive while the wrapper is in use.
  /// </summary>
  public GDir2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to entry points. A null wrapper becomes a zero pointer instead of
  /// throwing, so a null argument reaches native code and any error there surfaces through the
  /// pending-exception check.
  /// </summary>
  public static HandleRef getCPtr(GDir2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, and releases the native object through the same path.
  /// </summary>
  ~GDir2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released, so the finalizer is skipped. If it ran anyway, the
    // zeroed handle would make it do nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes check, delete and reset one step for callers locking this object, so two
    // releases cannot both pass the zero check.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GDir2d(swigCPtr);
        }
        // Also cleared for non-owning wrappers, so later calls pass a zero pointer rather than one
        // whose owner may have freed it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The parameterless and coordinate constructors pass true, so the new native object belongs to
  /// this wrapper.
  /// </summary>
  public GDir2d() : this(AnyCADPINVOKE.new_GDir2d__SWIG_0(), true) {
  }

  public GDir2d(GVec2d theV) : this(AnyCADPINVOKE.new_GDir2d__SWIG_1(GVec2d.getCPtr(theV)), true) {
    // Runs after the pointer is already wrapped with ownership. If it throws, that half-built
    // wrapper is freed only by its finalizer.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir2d(GXY theCoord) : this(AnyCADPINVOKE.new_GDir2d__SWIG_2(GXY.getCPtr(theCoord)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir2d(double theXv, double theYv) : this(AnyCADPINVOKE.new_GDir2d__SWIG_3(theXv, theYv), true) {
  }

  public void SetCoord(int theIndex, double theXi) {
    AnyCADPINVOKE.GDir2d_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
  }

  public void SetCoord(double theXv, double theYv) {
    AnyCADPINVOKE.GDir2d_SetCoord__SWIG_1(swigCPtr, theXv, theYv);
  }

  public void SetX(double theX) {
    AnyCADPINVOKE.GDir2d_SetX(swigCPtr, theX);
  }

  public void SetY(double theY) {
    AnyCADPINVOKE.GDir2d_SetY(swigCPtr, theY);
  }

  public void SetXY(GXY theCoord) {
    AnyCADPINVOKE.GDir2d_SetXY(swigCPtr, GXY.getCPtr(theCoord));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Coord(int theIndex) {
    double ret = AnyCADPINVOKE.GDir2d_Coord__SWIG_0(swigCPtr, theIndex);
    return ret;
  }

  /// <summary>
  /// Both components are written into the ref arguments in one native call.
  /// </summary>
  public void Coord(ref double theXv, ref double theYv) {
    AnyCADPINVOKE.GDir2d_Coord__SWIG_1(swigCPtr, ref theXv, ref theYv);
  }

  public double X() {
    double ret = AnyCADPINVOKE.GDir2d_X(swigCPtr);
    return ret;
  }

  public double Y() {
    double ret = AnyCADPINVOKE.GDir2d_Y(swigCPtr);
    return ret;
  }

  public GXY XY() {
    // Wraps the result with ownership false, unlike the methods below that return a GDir2d with
    // ownership true.
    GXY ret = new GXY(AnyCADPINVOKE.GDir2d_XY(swigCPtr), false);
    return ret;
  }

  public bool IsEqual(GDir2d theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GDir2d_IsEqual(swigCPtr, GDir2d.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNormal(GDir2d theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GDir2d_IsNormal(swigCPtr, GDir2d.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpposite(GDir2d theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GDir2d_IsOpposite(swigCPtr, GDir2d.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel(GDir2d theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GDir2d_IsParallel(swigCPtr, GDir2d.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Angle(GDir2d theOther) {
    double ret = AnyCADPINVOKE.GDir2d_Angle(swigCPtr, GDir2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Crossed(GDir2d theRight) {
    double ret = AnyCADPINVOKE.GDir2d_Crossed(swigCPtr, GDir2d.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(GDir2d theOther) {
    double ret = AnyCADPINVOKE.GDir2d_Dot(swigCPtr, GDir2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    AnyCADPINVOKE.GDir2d_Reverse(swigCPtr);
  }

  public GDir2d Reversed() {
    // The result is a separate owning wrapper. The caller should Dispose it, or only the finalizer
    // frees its native object.
    GDir2d ret = new GDir2d(AnyCADPINVOKE.GDir2d_Reversed(swigCPtr), true);
    return ret;
  }

  public void Mirror(GDir2d theV) {
    AnyCADPINVOKE.GDir2d_Mirror__SWIG_0(swigCPtr, GDir2d.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir2d Mirrored(GDir2d theV) {
    GDir2d ret = new GDir2d(AnyCADPINVOKE.GDir2d_Mirrored__SWIG_0(swigCPtr, GDir2d.getCPtr(theV)), true);
    // If this throws, ret is already built and owning, so its native object is freed only by its
    // finalizer.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2d theA) {
    AnyCADPINVOKE.GDir2d_Mirror__SWIG_1(swigCPtr, GAx2d.getCPtr(theA));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir2d Mirrored(GAx2d theA) {
    GDir2d ret = new GDir2d(AnyCADPINVOKE.GDir2d_Mirrored__SWIG_1(swigCPtr, GAx2d.getCPtr(theA)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Rotate(double Ang) {
    AnyCADPINVOKE.GDir2d_Rotate(swigCPtr, Ang);
  }

  public GDir2d Rotated(double theAng) {
    GDir2d ret = new GDir2d(AnyCADPINVOKE.GDir2d_Rotated(swigCPtr, theAng), true);
    return ret;
  }

  public void Transform(GTrsf2d theT) {
    AnyCADPINVOKE.GDir2d_Transform(swigCPtr, GTrsf2d.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir2d Transformed(GTrsf2d theT) {
    GDir2d ret = new GDir2d(AnyCADPINVOKE.GDir2d_Transformed(swigCPtr, GTrsf2d.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get or set crosses into native code through X() or SetX(). Inside loops, read it once
  /// into a local.
  /// </summary>
  public double x {
    set {
      SetX(value);
    } 
    get {
      return X();
    } 
  }

  public double y {
    set {
      SetY(value);
    } 
    get {
      return Y();
    } 
  }

}

}
