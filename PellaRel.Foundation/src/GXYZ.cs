/*
 * Wraps a native three-component coordinate triple and exposes its arithmetic: component access,
 * lengths, dot and cross products, scaling, matrix products, normalisation and linear
 * combinations. Every member forwards through this wrapper's handle to a matching function on the
 * interop class. Calls that take another GXYZ or a GMat rethrow any pending native exception after
 * the call. Scalar-only calls skip that check. Each "-ed" method wraps its native result as a new
 * owned GXYZ, which the caller is responsible for disposing.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;

public class GXYZ : IDisposable {
  /// <summary>
  /// Native address of the triple; becomes a zero handle after Dispose, and the HandleRef keeps
  /// this wrapper reachable during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native triple; it is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The x, y and z properties each make one native call per get or set, with nothing cached on the
  /// managed side.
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

  public double z {
    get {
      return this.Z();
    }

    set {
      this.SetZ(value);
    }
  }

  /// <summary>
  /// Copying is delegated to MathUtil.Copy, which therefore decides how the copy is allocated and
  /// who owns it.
  /// </summary>
  public GXYZ Clone() {
    return MathUtil.Copy (this);
  }

  /// <summary>
  /// Wraps an existing native address; when cMemoryOwn is false, disposal leaves the native triple
  /// in place.
  /// </summary>
  public GXYZ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle, so native code receives a null address rather than
  /// managed code throwing here.
  /// </summary>
  public static HandleRef getCPtr(GXYZ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GXYZ() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises the finalizer and an explicit Dispose. Because the handle is zeroed after
  /// the first run, repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GXYZ(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both public constructors allocate a new native triple and wrap it as owned.
  /// </summary>
  public GXYZ() : this(AnyCADPINVOKE.new_GXYZ__SWIG_0(), true) {
  }

  public GXYZ(double theX, double theY, double theZ) : this(AnyCADPINVOKE.new_GXYZ__SWIG_1(theX, theY, theZ), true) {
  }

  public void SetCoord(double theX, double theY, double theZ) {
    AnyCADPINVOKE.GXYZ_SetCoord__SWIG_0(swigCPtr, theX, theY, theZ);
  }

  /// <summary>
  /// The index is forwarded unchanged, and no range check is made on the managed side.
  /// </summary>
  public void SetCoord(int theIndex, double theXi) {
    AnyCADPINVOKE.GXYZ_SetCoord__SWIG_1(swigCPtr, theIndex, theXi);
  }

  public void SetX(double theX) {
    AnyCADPINVOKE.GXYZ_SetX(swigCPtr, theX);
  }

  public void SetY(double theY) {
    AnyCADPINVOKE.GXYZ_SetY(swigCPtr, theY);
  }

  public void SetZ(double theZ) {
    AnyCADPINVOKE.GXYZ_SetZ(swigCPtr, theZ);
  }

  public double Coord(int theIndex) {
    return AnyCADPINVOKE.GXYZ_Coord__SWIG_0(swigCPtr, theIndex);
  }

  /// <summary>
  /// One native call writes all three refs, so a caller gets every component in a single round
  /// trip.
  /// </summary>
  public void Coord(ref double theX, ref double theY, ref double theZ) {
    AnyCADPINVOKE.GXYZ_Coord__SWIG_1(swigCPtr, ref theX, ref theY, ref theZ);
  }

  public double X() {
    return AnyCADPINVOKE.GXYZ_X(swigCPtr);
  }

  public double Y() {
    return AnyCADPINVOKE.GXYZ_Y(swigCPtr);
  }

  public double Z() {
    return AnyCADPINVOKE.GXYZ_Z(swigCPtr);
  }

  /// <summary>
  /// Modulus and SquareModulus are separate native calls each time, with no result kept on the
  /// managed side.
  /// </summary>
  public double Modulus() {
    return AnyCADPINVOKE.GXYZ_Modulus(swigCPtr);
  }

  public double SquareModulus() {
    return AnyCADPINVOKE.GXYZ_SquareModulus(swigCPtr);
  }

  /// <summary>
  /// A pending native error is rethrown before the comparison result reaches the caller.
  /// </summary>
  public bool IsEqual(GXYZ theOther, double theTolerance) {
    bool ret = AnyCADPINVOKE.GXYZ_IsEqual(swigCPtr, GXYZ.getCPtr(theOther), theTolerance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(GXYZ theOther) {
    AnyCADPINVOKE.GXYZ_Add(swigCPtr, GXYZ.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Add works through this wrapper's handle and returns nothing, while Added wraps the native
  /// result as a new owned GXYZ; Cross and Crossed, and Subtract and Subtracted, pair the same way.
  /// </summary>
  public GXYZ Added(GXYZ theOther) {
    GXYZ ret = new GXYZ(AnyCADPINVOKE.GXYZ_Added(swigCPtr, GXYZ.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Cross(GXYZ theOther) {
    AnyCADPINVOKE.GXYZ_Cross(swigCPtr, GXYZ.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GXYZ Crossed(GXYZ theOther) {
    GXYZ ret = new GXYZ(AnyCADPINVOKE.GXYZ_Crossed(swigCPtr, GXYZ.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double CrossMagnitude(GXYZ theRight) {
    double ret = AnyCADPINVOKE.GXYZ_CrossMagnitude(swigCPtr, GXYZ.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double CrossSquareMagnitude(GXYZ theRight) {
    double ret = AnyCADPINVOKE.GXYZ_CrossSquareMagnitude(swigCPtr, GXYZ.getCPtr(theRight));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both operand handles are passed in the order given; a null operand arrives as a zero address
  /// via getCPtr.
  /// </summary>
  public void CrossCross(GXYZ theCoord1, GXYZ theCoord2) {
    AnyCADPINVOKE.GXYZ_CrossCross(swigCPtr, GXYZ.getCPtr(theCoord1), GXYZ.getCPtr(theCoord2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GXYZ CrossCrossed(GXYZ theCoord1, GXYZ theCoord2) {
    GXYZ ret = new GXYZ(AnyCADPINVOKE.GXYZ_CrossCrossed(swigCPtr, GXYZ.getCPtr(theCoord1), GXYZ.getCPtr(theCoord2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Divide, Multiply(double), Normalize and Reverse pass no other handle and make no
  /// pending-exception check after the native call.
  /// </summary>
  public void Divide(double theScalar) {
    AnyCADPINVOKE.GXYZ_Divide(swigCPtr, theScalar);
  }

  /// <summary>
  /// The quotient comes back as a new owned GXYZ, so the caller must dispose it.
  /// </summary>
  public GXYZ Divided(double theScalar) {
    return new GXYZ(AnyCADPINVOKE.GXYZ_Divided(swigCPtr, theScalar), true);
  }

  public double Dot(GXYZ theOther) {
    double ret = AnyCADPINVOKE.GXYZ_Dot(swigCPtr, GXYZ.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double DotCross(GXYZ theCoord1, GXYZ theCoord2) {
    double ret = AnyCADPINVOKE.GXYZ_DotCross(swigCPtr, GXYZ.getCPtr(theCoord1), GXYZ.getCPtr(theCoord2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Multiply(double theScalar) {
    AnyCADPINVOKE.GXYZ_Multiply__SWIG_0(swigCPtr, theScalar);
  }

  public void Multiply(GXYZ theOther) {
    AnyCADPINVOKE.GXYZ_Multiply__SWIG_1(swigCPtr, GXYZ.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The GMat handle is obtained through GMat.getCPtr; any native error left pending is rethrown
  /// after the call.
  /// </summary>
  public void Multiply(GMat theMatrix) {
    AnyCADPINVOKE.GXYZ_Multiply__SWIG_2(swigCPtr, GMat.getCPtr(theMatrix));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned GXYZ; like the in-place scalar form, it makes no pending-exception check.
  /// </summary>
  public GXYZ Multiplied(double theScalar) {
    return new GXYZ(AnyCADPINVOKE.GXYZ_Multiplied__SWIG_0(swigCPtr, theScalar), true);
  }

  public GXYZ Multiplied(GXYZ theOther) {
    GXYZ ret = new GXYZ(AnyCADPINVOKE.GXYZ_Multiplied__SWIG_1(swigCPtr, GXYZ.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GXYZ Multiplied(GMat theMatrix) {
    GXYZ ret = new GXYZ(AnyCADPINVOKE.GXYZ_Multiplied__SWIG_2(swigCPtr, GMat.getCPtr(theMatrix)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    AnyCADPINVOKE.GXYZ_Normalize(swigCPtr);
  }

  /// <summary>
  /// Normalized and Reversed wrap their native result as a new owned GXYZ.
  /// </summary>
  public GXYZ Normalized() {
    return new GXYZ(AnyCADPINVOKE.GXYZ_Normalized(swigCPtr), true);
  }

  public void Reverse() {
    AnyCADPINVOKE.GXYZ_Reverse(swigCPtr);
  }

  public GXYZ Reversed() {
    return new GXYZ(AnyCADPINVOKE.GXYZ_Reversed(swigCPtr), true);
  }

  public void Subtract(GXYZ theOther) {
    AnyCADPINVOKE.GXYZ_Subtract(swigCPtr, GXYZ.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GXYZ Subtracted(GXYZ theOther) {
    GXYZ ret = new GXYZ(AnyCADPINVOKE.GXYZ_Subtracted(swigCPtr, GXYZ.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Six SetLinearForm overloads pass their scalars and handles in the order written, each to its
  /// own native entry point; every GXYZ argument goes through getCPtr.
  /// </summary>
  public void SetLinearForm(double theA1, GXYZ theXYZ1, double theA2, GXYZ theXYZ2, double theA3, GXYZ theXYZ3, GXYZ theXYZ4) {
    AnyCADPINVOKE.GXYZ_SetLinearForm__SWIG_0(swigCPtr, theA1, GXYZ.getCPtr(theXYZ1), theA2, GXYZ.getCPtr(theXYZ2), theA3, GXYZ.getCPtr(theXYZ3), GXYZ.getCPtr(theXYZ4));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, GXYZ theXYZ1, double theA2, GXYZ theXYZ2, double theA3, GXYZ theXYZ3) {
    AnyCADPINVOKE.GXYZ_SetLinearForm__SWIG_1(swigCPtr, theA1, GXYZ.getCPtr(theXYZ1), theA2, GXYZ.getCPtr(theXYZ2), theA3, GXYZ.getCPtr(theXYZ3));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, GXYZ theXYZ1, double theA2, GXYZ theXYZ2, GXYZ theXYZ3) {
    AnyCADPINVOKE.GXYZ_SetLinearForm__SWIG_2(swigCPtr, theA1, GXYZ.getCPtr(theXYZ1), theA2, GXYZ.getCPtr(theXYZ2), GXYZ.getCPtr(theXYZ3));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, GXYZ theXYZ1, double theA2, GXYZ theXYZ2) {
    AnyCADPINVOKE.GXYZ_SetLinearForm__SWIG_3(swigCPtr, theA1, GXYZ.getCPtr(theXYZ1), theA2, GXYZ.getCPtr(theXYZ2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, GXYZ theXYZ1, GXYZ theXYZ2) {
    AnyCADPINVOKE.GXYZ_SetLinearForm__SWIG_4(swigCPtr, theA1, GXYZ.getCPtr(theXYZ1), GXYZ.getCPtr(theXYZ2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no scalar factors, only two handles, and like every overload it rethrows a pending
  /// native error.
  /// </summary>
  public void SetLinearForm(GXYZ theXYZ1, GXYZ theXYZ2) {
    AnyCADPINVOKE.GXYZ_SetLinearForm__SWIG_5(swigCPtr, GXYZ.getCPtr(theXYZ1), GXYZ.getCPtr(theXYZ2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
