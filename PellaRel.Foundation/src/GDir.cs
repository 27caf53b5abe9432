/*
 * Wraps a native three-component direction so managed code can read and change its coordinates and
 * run comparisons, cross and dot products, mirrors, rotations and transforms on it. Every instance
 * holds a handle to a native object, and every member forwards to a matching entry point in
 * AnyCADPINVOKE, passing that handle plus the handles of any wrapper arguments. Mutating methods
 * change this instance in place; their "-ed" twins wrap the native result in a new owning GDir.
 * Calls that take wrapper arguments check for a pending native exception afterwards and rethrow it
 * in managed code.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Describes a unit vector in 3D space.<br/>
/// This unit vector is also called "Direction". A Direction can be
/// considered as a normalized vector (magnitude = 1.0).<br/>
/// It is non persistent and is used to determine transient properties. It
/// is used: to define geometric oriented and non oriented transformations,
/// in vector or matrix computations, ...
/// </summary>
public class GDir : IDisposable {
  /// <summary>
  /// Handle to the native direction; HandleRef keeps this wrapper reachable for the length of each
  /// native call. Dispose resets it to a zero handle, after which every member passes a null
  /// pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; a wrapper built with false only refers to memory
  /// and never frees it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// No managed copy of the coordinates exists, so each get or set of x, y or z is a separate
  /// native call through X/SetX, Y/SetY and Z/SetZ.
  /// </summary>
  public double x {
    get { return this.X(); }
    set { this.SetX(value); }
  }

  public double y {
    get { return this.Y(); }
    set { this.SetY(value); }
  }

  public double z {
    get { return this.Z(); }
    set { this.SetZ(value); }
  }

  public GDir Clone() {
    return MathUtil.Copy(this);
  }

  /// <summary>
  /// Adopts an existing native pointer as is; cMemoryOwn decides whether this wrapper deletes it.
  /// The other constructors pass true, and XYZ passes false when wrapping a GXYZ.
  /// </summary>
  public GDir(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native function receives a null pointer instead
  /// of a managed NullReferenceException being raised here.
  /// </summary>
  public static HandleRef getCPtr(GDir obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, so owned native memory is still released if the
  /// caller forgets to dispose.
  /// </summary>
  ~GDir() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released, so the finalizer would have nothing left to do.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the finalizer and Dispose() reach this with identical effect, since the disposing flag is
  /// not read; lock(this) keeps a concurrent Dispose and finalizer from both reaching the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot free the same
          // native object twice.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GDir(swigCPtr);
        }
        // Reset even for non-owning wrappers, so a disposed GDir never refers to the old pointer
        // again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GDir() : this(AnyCADPINVOKE.new_GDir__SWIG_0(), true) {
  }

  /// <summary>
  /// The native side reports errors for the argument through the pending-exception slot; checking
  /// it here makes the constructor throw instead of returning a wrapper around an invalid object.
  /// </summary>
  public GDir(GVec theV) : this(AnyCADPINVOKE.new_GDir__SWIG_1(GVec.getCPtr(theV)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir(GXYZ theCoord) : this(AnyCADPINVOKE.new_GDir__SWIG_2(GXYZ.getCPtr(theCoord)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir(double theXv, double theYv, double theZv) : this(AnyCADPINVOKE.new_GDir__SWIG_3(theXv, theYv, theZv), true) {
  }

  /// <summary>
  /// Calls that pass only scalars, like this one, have no pending-exception check, so a native
  /// error here is not turned into a managed exception by this method.
  /// </summary>
  public void SetCoord(int theIndex, double theXi) {
    AnyCADPINVOKE.GDir_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
  }

  public void SetCoord(double theXv, double theYv, double theZv) {
    AnyCADPINVOKE.GDir_SetCoord__SWIG_1(swigCPtr, theXv, theYv, theZv);
  }

  public void SetX(double theX) {
    AnyCADPINVOKE.GDir_SetX(swigCPtr, theX);
  }

  public void SetY(double theY) {
    AnyCADPINVOKE.GDir_SetY(swigCPtr, theY);
  }

  public void SetZ(double theZ) {
    AnyCADPINVOKE.GDir_SetZ(swigCPtr, theZ);
  }

  public void SetXYZ(GXYZ theCoord) {
    AnyCADPINVOKE.GDir_SetXYZ(swigCPtr, GXYZ.getCPtr(theCoord));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Coord(int theIndex) {
    return AnyCADPINVOKE.GDir_Coord__SWIG_0(swigCPtr, theIndex);
  }

  /// <summary>
  /// The three coordinates are written into the caller's variables through the refs, which saves
  /// the three separate native calls that X, Y and Z would make.
  /// </summary>
  public void Coord(ref double theXv, ref double theYv, ref double theZv) {
    AnyCADPINVOKE.GDir_Coord__SWIG_1(swigCPtr, ref theXv, ref theYv, ref theZv);
  }

  public double X() {
    return AnyCADPINVOKE.GDir_X(swigCPtr);
  }

  public double Y() {
    return AnyCADPINVOKE.GDir_Y(swigCPtr);
  }

  public double Z() {
    return AnyCADPINVOKE.GDir_Z(swigCPtr);
  }

  /// <summary>
  /// The GXYZ is created non-owning, so disposing it never frees the native coordinates it points
  /// at.
  /// </summary>
  public GXYZ XYZ() {
    return new GXYZ(AnyCADPINVOKE.GDir_XYZ(swigCPtr), false);
  }

  /// <summary>
  /// The tolerance is passed through unchanged; the result is read before the check, so a pending
  /// native exception replaces the returned bool.
  /// </summary>
  public bool IsEqual(GDir theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GDir_IsEqual(swigCPtr, GDir.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNormal(GDir theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GDir_IsNormal(swigCPtr, GDir.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpposite(GDir theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GDir_IsOpposite(swigCPtr, GDir.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel(GDir theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GDir_IsParallel(swigCPtr, GDir.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Angle(GDir theOther) {
    double ret = AnyCADPINVOKE.GDir_Angle(swigCPtr, GDir.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double AngleWithRef(GDir theOther, GDir theVRef) {
    double ret = AnyCADPINVOKE.GDir_AngleWithRef(swigCPtr, GDir.getCPtr(theOther), GDir.getCPtr(theVRef));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cross changes this instance in place; Crossed leaves it unchanged and returns a new owning
  /// wrapper that the caller must dispose.
  /// </summary>
  public void Cross(GDir theRight) {
    AnyCADPINVOKE.GDir_Cross(swigCPtr, GDir.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir Crossed(GDir theRight) {
    GDir ret = new GDir(AnyCADPINVOKE.GDir_Crossed(swigCPtr, GDir.getCPtr(theRight)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CrossCross(GDir theV1, GDir theV2) {
    AnyCADPINVOKE.GDir_CrossCross(swigCPtr, GDir.getCPtr(theV1), GDir.getCPtr(theV2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir CrossCrossed(GDir theV1, GDir theV2) {
    GDir ret = new GDir(AnyCADPINVOKE.GDir_CrossCrossed(swigCPtr, GDir.getCPtr(theV1), GDir.getCPtr(theV2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(GDir theOther) {
    double ret = AnyCADPINVOKE.GDir_Dot(swigCPtr, GDir.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double DotCross(GDir theV1, GDir theV2) {
    double ret = AnyCADPINVOKE.GDir_DotCross(swigCPtr, GDir.getCPtr(theV1), GDir.getCPtr(theV2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    AnyCADPINVOKE.GDir_Reverse(swigCPtr);
  }

  /// <summary>
  /// Reversed returns a new owning wrapper; Reverse changes this instance in place.
  /// </summary>
  public GDir Reversed() {
    return new GDir(AnyCADPINVOKE.GDir_Reversed(swigCPtr), true);
  }

  /// <summary>
  /// The three Mirror/Mirrored pairs differ only in the type of their argument, a GDir, a GAx1 or a
  /// GAx2, and each pair calls its own native entry point.
  /// </summary>
  public void Mirror(GDir theV) {
    AnyCADPINVOKE.GDir_Mirror__SWIG_0(swigCPtr, GDir.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir Mirrored(GDir theV) {
    GDir ret = new GDir(AnyCADPINVOKE.GDir_Mirrored__SWIG_0(swigCPtr, GDir.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx1 theA1) {
    AnyCADPINVOKE.GDir_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir Mirrored(GAx1 theA1) {
    GDir ret = new GDir(AnyCADPINVOKE.GDir_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2 theA2) {
    AnyCADPINVOKE.GDir_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir Mirrored(GAx2 theA2) {
    GDir ret = new GDir(AnyCADPINVOKE.GDir_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is passed unchanged to the native rotation around theA1.
  /// </summary>
  public void Rotate(GAx1 theA1, double theAng) {
    AnyCADPINVOKE.GDir_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GDir Rotated(GAx1 theA1, double theAng) {
    GDir ret = new GDir(AnyCADPINVOKE.GDir_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(GTrsf theT) {
    AnyCADPINVOKE.GDir_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transform result comes back as a new native object, which this wrapper takes ownership of.
  /// </summary>
  public GDir Transformed(GTrsf theT) {
    GDir ret = new GDir(AnyCADPINVOKE.GDir_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
