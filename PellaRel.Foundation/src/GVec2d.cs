/*
 * Wraps a native two-component vector object in a managed class that forwards each operation to a
 * native entry point through its handle. Most operations come in pairs: a void form that acts on
 * this object's native data, and a past-tense form that returns a new wrapper owning the native
 * result. Any wrapper argument goes through getCPtr, so a null argument becomes a zero pointer.
 * Each call that passes another wrapper then checks for a pending native exception and rethrows
 * it. Owned native objects are deleted by Dispose or, failing that, by the finalizer, under a lock
 * so deletion happens once.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GVec2d : IDisposable {
  /// <summary>
  /// Native pointer plus this wrapper. HandleRef keeps the wrapper alive during each P/Invoke call
  /// that uses it. It is zeroed after release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. Wrappers built from a borrowed pointer with
  /// false never delete it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used by the methods below to wrap returned pointers. Passing false leaves deletion to the
  /// pointer's owner, who must outlive this wrapper.
  /// </summary>
  public GVec2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle rather than throwing, so null arguments are passed on to native
  /// code.
  /// </summary>
  public static HandleRef getCPtr(GVec2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GVec2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already released, so finalization is skipped. A second Dispose call finds
    // a zero handle and does nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Check, delete and reset happen under one lock, so concurrent releases on the same object
    // cannot both delete it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GVec2d(swigCPtr);
        }
        // Reset whether or not this wrapper owned the object, so later calls pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The constructors that create a native object pass true, making this wrapper its owner.
  /// </summary>
  public GVec2d() : this(AnyCADPINVOKE.new_GVec2d__SWIG_0(), true) {
  }

  public GVec2d(GDir2d theV) : this(AnyCADPINVOKE.new_GVec2d__SWIG_1(GDir2d.getCPtr(theV)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec2d(GXY theCoord) : this(AnyCADPINVOKE.new_GVec2d__SWIG_2(GXY.getCPtr(theCoord)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec2d(double theXv, double theYv) : this(AnyCADPINVOKE.new_GVec2d__SWIG_3(theXv, theYv), true) {
  }

  /// <summary>
  /// Both points are converted with getCPtr, so a null point is sent as a zero pointer. If the
  /// following check throws, the already-wrapped owning object is left to its finalizer.
  /// </summary>
  public GVec2d(GPnt2d theP1, GPnt2d theP2) : this(AnyCADPINVOKE.new_GVec2d__SWIG_4(GPnt2d.getCPtr(theP1), GPnt2d.getCPtr(theP2)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCoord(int theIndex, double theXi) {
    AnyCADPINVOKE.GVec2d_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
  }

  public void SetCoord(double theXv, double theYv) {
    AnyCADPINVOKE.GVec2d_SetCoord__SWIG_1(swigCPtr, theXv, theYv);
  }

  public void SetX(double theX) {
    AnyCADPINVOKE.GVec2d_SetX(swigCPtr, theX);
  }

  public void SetY(double theY) {
    AnyCADPINVOKE.GVec2d_SetY(swigCPtr, theY);
  }

  public void SetXY(GXY theCoord) {
    AnyCADPINVOKE.GVec2d_SetXY(swigCPtr, GXY.getCPtr(theCoord));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is passed to native code as given. No range check is made in managed code.
  /// </summary>
  public double Coord(int theIndex) {
    double ret = AnyCADPINVOKE.GVec2d_Coord__SWIG_0(swigCPtr, theIndex);
    return ret;
  }

  /// <summary>
  /// Returns both components through the ref arguments in one native call, instead of two calls to
  /// X() and Y().
  /// </summary>
  public void Coord(ref double theXv, ref double theYv) {
    AnyCADPINVOKE.GVec2d_Coord__SWIG_1(swigCPtr, ref theXv, ref theYv);
  }

  public double X() {
    double ret = AnyCADPINVOKE.GVec2d_X(swigCPtr);
    return ret;
  }

  public double Y() {
    double ret = AnyCADPINVOKE.GVec2d_Y(swigCPtr);
    return ret;
  }

  public GXY XY() {
    // Passes ownership false, so this GXY wrapper is not marked as owner of the returned pointer.
    // Methods returning a new GVec2d pass true instead.
    GXY ret = new GXY(AnyCADPINVOKE.GVec2d_XY(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Takes a linear and an angular tolerance. The IsNormal, IsOpposite and IsParallel checks below
  /// take only an angular one, and each of the four rethrows a pending native exception before
  /// returning.
  /// </summary>
  public bool IsEqual(GVec2d theOther, double theLinearTolerance, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GVec2d_IsEqual(swigCPtr, GVec2d.getCPtr(theOther), theLinearTolerance, theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNormal(GVec2d theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GVec2d_IsNormal(swigCPtr, GVec2d.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpposite(GVec2d theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GVec2d_IsOpposite(swigCPtr, GVec2d.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel(GVec2d theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GVec2d_IsParallel(swigCPtr, GVec2d.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Angle(GVec2d theOther) {
    double ret = AnyCADPINVOKE.GVec2d_Angle(swigCPtr, GVec2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows here, matching every call in this class that passes no
  /// other wrapper.
  /// </summary>
  public double Magnitude() {
    double ret = AnyCADPINVOKE.GVec2d_Magnitude(swigCPtr);
    return ret;
  }

  public double SquareMagnitude() {
    double ret = AnyCADPINVOKE.GVec2d_SquareMagnitude(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Acts on this vector in place, while Added returns a new owning wrapper. The same
  /// in-place/returned pairing holds for Divide, Multiply, Normalize, Reverse, Subtract, Mirror,
  /// Rotate, Scale and Transform.
  /// </summary>
  public void Add(GVec2d theOther) {
    AnyCADPINVOKE.GVec2d_Add(swigCPtr, GVec2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec2d Added(GVec2d theOther) {
    // If the check below throws, ret already owns its native object, which is then freed only by
    // its finalizer.
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Added(swigCPtr, GVec2d.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Crossed(GVec2d theRight) {
    double ret = AnyCADPINVOKE.GVec2d_Crossed(swigCPtr, GVec2d.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double CrossMagnitude(GVec2d theRight) {
    double ret = AnyCADPINVOKE.GVec2d_CrossMagnitude(swigCPtr, GVec2d.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double CrossSquareMagnitude(GVec2d theRight) {
    double ret = AnyCADPINVOKE.GVec2d_CrossSquareMagnitude(swigCPtr, GVec2d.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scalar goes to native code unchanged. Managed code does not reject zero.
  /// </summary>
  public void Divide(double theScalar) {
    AnyCADPINVOKE.GVec2d_Divide(swigCPtr, theScalar);
  }

  public GVec2d Divided(double theScalar) {
    // Returns an owning wrapper, which the caller should Dispose.
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Divided(swigCPtr, theScalar), true);
    return ret;
  }

  public double Dot(GVec2d theOther) {
    double ret = AnyCADPINVOKE.GVec2d_Dot(swigCPtr, GVec2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the native result.
  /// </summary>
  public GVec2d GetNormal() {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_GetNormal(swigCPtr), true);
    return ret;
  }

  public void Multiply(double theScalar) {
    AnyCADPINVOKE.GVec2d_Multiply(swigCPtr, theScalar);
  }

  public GVec2d Multiplied(double theScalar) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Multiplied(swigCPtr, theScalar), true);
    return ret;
  }

  public void Normalize() {
    AnyCADPINVOKE.GVec2d_Normalize(swigCPtr);
  }

  public GVec2d Normalized() {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Normalized(swigCPtr), true);
    return ret;
  }

  public void Reverse() {
    AnyCADPINVOKE.GVec2d_Reverse(swigCPtr);
  }

  public GVec2d Reversed() {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Reversed(swigCPtr), true);
    return ret;
  }

  public void Subtract(GVec2d theRight) {
    AnyCADPINVOKE.GVec2d_Subtract(swigCPtr, GVec2d.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec2d Subtracted(GVec2d theRight) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Subtracted(swigCPtr, GVec2d.getCPtr(theRight)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four SetLinearForm overloads act on this vector's native object and differ only in which
  /// coefficients and vectors they pass. Each sends its vectors through getCPtr and then checks for
  /// a pending native exception.
  /// </summary>
  public void SetLinearForm(double theA1, GVec2d theV1, double theA2, GVec2d theV2, GVec2d theV3) {
    AnyCADPINVOKE.GVec2d_SetLinearForm__SWIG_0(swigCPtr, theA1, GVec2d.getCPtr(theV1), theA2, GVec2d.getCPtr(theV2), GVec2d.getCPtr(theV3));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, GVec2d theV1, double theA2, GVec2d theV2) {
    AnyCADPINVOKE.GVec2d_SetLinearForm__SWIG_1(swigCPtr, theA1, GVec2d.getCPtr(theV1), theA2, GVec2d.getCPtr(theV2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, GVec2d theV1, GVec2d theV2) {
    AnyCADPINVOKE.GVec2d_SetLinearForm__SWIG_2(swigCPtr, theA1, GVec2d.getCPtr(theV1), GVec2d.getCPtr(theV2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(GVec2d theV1, GVec2d theV2) {
    AnyCADPINVOKE.GVec2d_SetLinearForm__SWIG_3(swigCPtr, GVec2d.getCPtr(theV1), GVec2d.getCPtr(theV2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(GVec2d theV) {
    AnyCADPINVOKE.GVec2d_Mirror__SWIG_0(swigCPtr, GVec2d.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns its result. On a pending native exception it is not returned, and only
  /// its finalizer frees it.
  /// </summary>
  public GVec2d Mirrored(GVec2d theV) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Mirrored__SWIG_0(swigCPtr, GVec2d.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2d theA1) {
    AnyCADPINVOKE.GVec2d_Mirror__SWIG_1(swigCPtr, GAx2d.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec2d Mirrored(GAx2d theA1) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Mirrored__SWIG_1(swigCPtr, GAx2d.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Rotate(double theAng) {
    AnyCADPINVOKE.GVec2d_Rotate(swigCPtr, theAng);
  }

  public GVec2d Rotated(double theAng) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Rotated(swigCPtr, theAng), true);
    return ret;
  }

  public void Scale(double theS) {
    AnyCADPINVOKE.GVec2d_Scale(swigCPtr, theS);
  }

  public GVec2d Scaled(double theS) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Scaled(swigCPtr, theS), true);
    return ret;
  }

  public void Transform(GTrsf2d theT) {
    AnyCADPINVOKE.GVec2d_Transform(swigCPtr, GTrsf2d.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec2d Transformed(GTrsf2d theT) {
    GVec2d ret = new GVec2d(AnyCADPINVOKE.GVec2d_Transformed(swigCPtr, GTrsf2d.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every get or set is a native call through X() or SetX(). Nothing is cached on the managed
  /// side.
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
