/*
 * Wraps a native three-component vector and exposes its coordinates, length, arithmetic, cross and
 * dot products, linear combinations, mirrors, rotations, scaling and transforms. Each instance
 * holds a handle to a native object, and each member forwards to an AnyCADPINVOKE entry point with
 * that handle plus the handles of any wrapper arguments. Void methods change this instance in
 * place; their "-ed" twins return a new owning GVec built from the native result. Calls with
 * wrapper arguments check the native pending-exception slot afterwards and rethrow it, while
 * scalar-only calls do not. Instances convert to and from GDir, GXYZ and pairs of GPnt through the
 * constructors.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Provides a 3-dimensional geometric vector with three
/// double coordinates (i.e. XYZ variable) and a length.
/// </summary>
public class GVec : IDisposable {
  /// <summary>
  /// Handle to the native vector, kept as a HandleRef so this wrapper stays reachable during native
  /// calls; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector on Dispose; false when it only refers to
  /// memory it does not own.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// No managed copy of the coordinates exists, so each read or write of x, y or z is a native call
  /// through X/SetX, Y/SetY and Z/SetZ.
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

  public GVec Clone() {
    return MathUtil.Copy(this);
  }

  /// <summary>
  /// Takes an existing native pointer without copying it; whether Dispose frees it depends on
  /// cMemoryOwn. Every other constructor and every "-ed" method passes true.
  /// </summary>
  public GVec(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle so a null argument reaches the native function as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(GVec obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safety net for undisposed instances; releases owned native memory when the collector finalizes
  /// the wrapper.
  /// </summary>
  ~GVec() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so finalizer and explicit Dispose take the same path.
  /// lock(this) serialises them, and the zero-handle test makes repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that no later call can free the same pointer twice.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GVec(swigCPtr);
        }
        // Reset for owning and non-owning wrappers alike, so a disposed GVec never refers to the
        // old pointer again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GVec() : this(AnyCADPINVOKE.new_GVec__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a vector from a direction; a native error for the argument surfaces as the pending
  /// exception thrown here rather than as an invalid wrapper.
  /// </summary>
  public GVec(GDir theV) : this(AnyCADPINVOKE.new_GVec__SWIG_1(GDir.getCPtr(theV)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec(GXYZ theCoord) : this(AnyCADPINVOKE.new_GVec__SWIG_2(GXYZ.getCPtr(theCoord)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec(double theXv, double theYv, double theZv) : this(AnyCADPINVOKE.new_GVec__SWIG_3(theXv, theYv, theZv), true) {
  }

  /// <summary>
  /// Builds a vector from two point handles in the order given; a null point becomes a zero handle,
  /// and any native error is rethrown after construction.
  /// </summary>
  public GVec(GPnt theP1, GPnt theP2) : this(AnyCADPINVOKE.new_GVec__SWIG_4(GPnt.getCPtr(theP1), GPnt.getCPtr(theP2)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scalar-only setters like this one skip the pending-exception check, so a native error here is
  /// not rethrown by this method.
  /// </summary>
  public void SetCoord(int theIndex, double theXi) {
    AnyCADPINVOKE.GVec_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
  }

  public void SetCoord(double theXv, double theYv, double theZv) {
    AnyCADPINVOKE.GVec_SetCoord__SWIG_1(swigCPtr, theXv, theYv, theZv);
  }

  public void SetX(double theX) {
    AnyCADPINVOKE.GVec_SetX(swigCPtr, theX);
  }

  public void SetY(double theY) {
    AnyCADPINVOKE.GVec_SetY(swigCPtr, theY);
  }

  public void SetZ(double theZ) {
    AnyCADPINVOKE.GVec_SetZ(swigCPtr, theZ);
  }

  public void SetXYZ(GXYZ theCoord) {
    AnyCADPINVOKE.GVec_SetXYZ(swigCPtr, GXYZ.getCPtr(theCoord));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Coord(int theIndex) {
    return AnyCADPINVOKE.GVec_Coord__SWIG_0(swigCPtr, theIndex);
  }

  /// <summary>
  /// Fills the caller's three variables in a single native call instead of the three calls that X,
  /// Y and Z would make.
  /// </summary>
  public void Coord(ref double theXv, ref double theYv, ref double theZv) {
    AnyCADPINVOKE.GVec_Coord__SWIG_1(swigCPtr, ref theXv, ref theYv, ref theZv);
  }

  public double X() {
    return AnyCADPINVOKE.GVec_X(swigCPtr);
  }

  public double Y() {
    return AnyCADPINVOKE.GVec_Y(swigCPtr);
  }

  public double Z() {
    return AnyCADPINVOKE.GVec_Z(swigCPtr);
  }

  /// <summary>
  /// The GXYZ wrapper is non-owning, so disposing it never frees the native coordinates it refers
  /// to.
  /// </summary>
  public GXYZ XYZ() {
    return new GXYZ(AnyCADPINVOKE.GVec_XYZ(swigCPtr), false);
  }

  /// <summary>
  /// Takes both a linear and an angular tolerance, unlike the other comparisons here, which take
  /// only the angular one. The result is read before the check, so a pending native exception
  /// replaces it.
  /// </summary>
  public bool IsEqual(GVec theOther, double theLinearTolerance, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GVec_IsEqual(swigCPtr, GVec.getCPtr(theOther), theLinearTolerance, theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNormal(GVec theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GVec_IsNormal(swigCPtr, GVec.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpposite(GVec theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GVec_IsOpposite(swigCPtr, GVec.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel(GVec theOther, double theAngularTolerance) {
    bool ret = AnyCADPINVOKE.GVec_IsParallel(swigCPtr, GVec.getCPtr(theOther), theAngularTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Angle(GVec theOther) {
    double ret = AnyCADPINVOKE.GVec_Angle(swigCPtr, GVec.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double AngleWithRef(GVec theOther, GVec theVRef) {
    double ret = AnyCADPINVOKE.GVec_AngleWithRef(swigCPtr, GVec.getCPtr(theOther), GVec.getCPtr(theVRef));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Magnitude and SquareMagnitude take no arguments and return the native value directly, without
  /// a pending-exception check.
  /// </summary>
  public double Magnitude() {
    return AnyCADPINVOKE.GVec_Magnitude(swigCPtr);
  }

  public double SquareMagnitude() {
    return AnyCADPINVOKE.GVec_SquareMagnitude(swigCPtr);
  }

  /// <summary>
  /// Add changes this vector in place; Added leaves it unchanged and returns a new owning GVec that
  /// the caller must dispose.
  /// </summary>
  public void Add(GVec theOther) {
    AnyCADPINVOKE.GVec_Add(swigCPtr, GVec.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec Added(GVec theOther) {
    GVec ret = new GVec(AnyCADPINVOKE.GVec_Added(swigCPtr, GVec.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtract(GVec theRight) {
    AnyCADPINVOKE.GVec_Subtract(swigCPtr, GVec.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec Subtracted(GVec theRight) {
    GVec ret = new GVec(AnyCADPINVOKE.GVec_Subtracted(swigCPtr, GVec.getCPtr(theRight)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiply, Divide and their twins pass only a scalar, so no pending-exception check follows; a
  /// zero divisor goes to the native side unchanged.
  /// </summary>
  public void Multiply(double theScalar) {
    AnyCADPINVOKE.GVec_Multiply(swigCPtr, theScalar);
  }

  public GVec Multiplied(double theScalar) {
    return new GVec(AnyCADPINVOKE.GVec_Multiplied(swigCPtr, theScalar), true);
  }

  public void Divide(double theScalar) {
    AnyCADPINVOKE.GVec_Divide(swigCPtr, theScalar);
  }

  public GVec Divided(double theScalar) {
    return new GVec(AnyCADPINVOKE.GVec_Divided(swigCPtr, theScalar), true);
  }

  /// <summary>
  /// Cross changes this vector in place; Crossed returns the result as a new owning wrapper.
  /// </summary>
  public void Cross(GVec theRight) {
    AnyCADPINVOKE.GVec_Cross(swigCPtr, GVec.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec Crossed(GVec theRight) {
    GVec ret = new GVec(AnyCADPINVOKE.GVec_Crossed(swigCPtr, GVec.getCPtr(theRight)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns only a scalar from the native cross-product routine, so no intermediate GVec wrapper
  /// is created or needs disposing.
  /// </summary>
  public double CrossMagnitude(GVec theRight) {
    double ret = AnyCADPINVOKE.GVec_CrossMagnitude(swigCPtr, GVec.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double CrossSquareMagnitude(GVec theRight) {
    double ret = AnyCADPINVOKE.GVec_CrossSquareMagnitude(swigCPtr, GVec.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two further vectors and forwards all three handles in order; CrossCrossed returns a new
  /// owning wrapper instead of changing this one.
  /// </summary>
  public void CrossCross(GVec theV1, GVec theV2) {
    AnyCADPINVOKE.GVec_CrossCross(swigCPtr, GVec.getCPtr(theV1), GVec.getCPtr(theV2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec CrossCrossed(GVec theV1, GVec theV2) {
    GVec ret = new GVec(AnyCADPINVOKE.GVec_CrossCrossed(swigCPtr, GVec.getCPtr(theV1), GVec.getCPtr(theV2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(GVec theOther) {
    double ret = AnyCADPINVOKE.GVec_Dot(swigCPtr, GVec.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards this vector and two others to one native call and returns its scalar, again without
  /// creating a GVec wrapper.
  /// </summary>
  public double DotCross(GVec theV1, GVec theV2) {
    double ret = AnyCADPINVOKE.GVec_DotCross(swigCPtr, GVec.getCPtr(theV1), GVec.getCPtr(theV2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Normalize has no pending-exception check, so a native failure on a zero-length vector is not
  /// rethrown by this method.
  /// </summary>
  public void Normalize() {
    AnyCADPINVOKE.GVec_Normalize(swigCPtr);
  }

  public GVec Normalized() {
    return new GVec(AnyCADPINVOKE.GVec_Normalized(swigCPtr), true);
  }

  public void Reverse() {
    AnyCADPINVOKE.GVec_Reverse(swigCPtr);
  }

  /// <summary>
  /// Reversed returns a new owning wrapper; Reverse changes this instance in place.
  /// </summary>
  public GVec Reversed() {
    return new GVec(AnyCADPINVOKE.GVec_Reversed(swigCPtr), true);
  }

  /// <summary>
  /// The six SetLinearForm overloads differ in how many scalar and vector arguments they take, from
  /// two vectors up to three scalars with four vectors; each passes its arguments in order to its
  /// own native entry point and then checks for a pending exception.
  /// </summary>
  public void SetLinearForm(double theA1, GVec theV1, double theA2, GVec theV2, double theA3, GVec theV3, GVec theV4) {
    AnyCADPINVOKE.GVec_SetLinearForm__SWIG_0(swigCPtr, theA1, GVec.getCPtr(theV1), theA2, GVec.getCPtr(theV2), theA3, GVec.getCPtr(theV3), GVec.getCPtr(theV4));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, GVec theV1, double theA2, GVec theV2, double theA3, GVec theV3) {
    AnyCADPINVOKE.GVec_SetLinearForm__SWIG_1(swigCPtr, theA1, GVec.getCPtr(theV1), theA2, GVec.getCPtr(theV2), theA3, GVec.getCPtr(theV3));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, GVec theV1, double theA2, GVec theV2, GVec theV3) {
    AnyCADPINVOKE.GVec_SetLinearForm__SWIG_2(swigCPtr, theA1, GVec.getCPtr(theV1), theA2, GVec.getCPtr(theV2), GVec.getCPtr(theV3));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, GVec theV1, double theA2, GVec theV2) {
    AnyCADPINVOKE.GVec_SetLinearForm__SWIG_3(swigCPtr, theA1, GVec.getCPtr(theV1), theA2, GVec.getCPtr(theV2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, GVec theV1, GVec theV2) {
    AnyCADPINVOKE.GVec_SetLinearForm__SWIG_4(swigCPtr, theA1, GVec.getCPtr(theV1), GVec.getCPtr(theV2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(GVec theV1, GVec theV2) {
    AnyCADPINVOKE.GVec_SetLinearForm__SWIG_5(swigCPtr, GVec.getCPtr(theV1), GVec.getCPtr(theV2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three Mirror/Mirrored pairs differ only in the type of their argument, a GVec, a GAx1 or a
  /// GAx2, and each pair calls its own native entry point.
  /// </summary>
  public void Mirror(GVec theV) {
    AnyCADPINVOKE.GVec_Mirror__SWIG_0(swigCPtr, GVec.getCPtr(theV));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec Mirrored(GVec theV) {
    GVec ret = new GVec(AnyCADPINVOKE.GVec_Mirrored__SWIG_0(swigCPtr, GVec.getCPtr(theV)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx1 theA1) {
    AnyCADPINVOKE.GVec_Mirror__SWIG_1(swigCPtr, GAx1.getCPtr(theA1));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec Mirrored(GAx1 theA1) {
    GVec ret = new GVec(AnyCADPINVOKE.GVec_Mirrored__SWIG_1(swigCPtr, GAx1.getCPtr(theA1)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(GAx2 theA2) {
    AnyCADPINVOKE.GVec_Mirror__SWIG_2(swigCPtr, GAx2.getCPtr(theA2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec Mirrored(GAx2 theA2) {
    GVec ret = new GVec(AnyCADPINVOKE.GVec_Mirrored__SWIG_2(swigCPtr, GAx2.getCPtr(theA2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is passed unchanged to the native rotation around theA1, and a native error is
  /// rethrown afterwards.
  /// </summary>
  public void Rotate(GAx1 theA1, double theAng) {
    AnyCADPINVOKE.GVec_Rotate(swigCPtr, GAx1.getCPtr(theA1), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec Rotated(GAx1 theA1, double theAng) {
    GVec ret = new GVec(AnyCADPINVOKE.GVec_Rotated(swigCPtr, GAx1.getCPtr(theA1), theAng), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scale takes only a scalar, so no pending-exception check follows; Scaled returns a new owning
  /// wrapper.
  /// </summary>
  public void Scale(double theS) {
    AnyCADPINVOKE.GVec_Scale(swigCPtr, theS);
  }

  public GVec Scaled(double theS) {
    return new GVec(AnyCADPINVOKE.GVec_Scaled(swigCPtr, theS), true);
  }

  public void Transform(GTrsf theT) {
    AnyCADPINVOKE.GVec_Transform(swigCPtr, GTrsf.getCPtr(theT));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result becomes a new owning GVec, and this vector is left unchanged.
  /// </summary>
  public GVec Transformed(GTrsf theT) {
    GVec ret = new GVec(AnyCADPINVOKE.GVec_Transformed(swigCPtr, GTrsf.getCPtr(theT)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
