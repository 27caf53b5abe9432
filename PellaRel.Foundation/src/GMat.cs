/*
 * Wraps a 3x3 matrix that lives in native memory and forwards each matrix operation to a matching
 * native entry point through a HandleRef. Setters and in-place operations such as Add, Invert and
 * Transpose change the native matrix this wrapper points to. The past-tense forms such as Added,
 * Inverted and Transposed return a new GMat that owns its native result. Calls that pass other
 * wrapped objects are followed by a check for an exception raised on the native side, which is
 * then rethrown in .NET; calls that pass only numbers skip that check. Native memory is freed at
 * most once, through Dispose or the finalizer, and only when the wrapper owns it.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GMat : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected while
  /// a native call using it is still running. It is reset to a zero handle once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is cleared before the delete, so
  /// a second release cannot delete the object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn as true only when this wrapper should delete
  /// the object on release; with false, the native object's lifetime is left to the native side.
  /// </summary>
  public GMat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer, so native calls receive a null object rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(GMat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Catches wrappers that were never disposed and runs the same release as Dispose.
  /// </summary>
  ~GMat() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both seeing a live pointer and deleting it
    // twice.
    lock(this) {
      // A zero handle means the object is already released, which makes repeated Dispose calls
      // no-ops.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GMat(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so any later call
        // passes a null pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native matrix owned by this wrapper; its starting values are set on the native
  /// side.
  /// </summary>
  public GMat() : this(AnyCADPINVOKE.new_GMat__SWIG_0(), true) {
  }

  public GMat(double theA11, double theA12, double theA13, double theA21, double theA22, double theA23, double theA31, double theA32, double theA33) : this(AnyCADPINVOKE.new_GMat__SWIG_1(theA11, theA12, theA13, theA21, theA22, theA23, theA31, theA32, theA33), true) {
  }

  /// <summary>
  /// By the time the check below runs, the new native matrix is already wrapped and owned. If the
  /// check throws, the constructor fails and that memory is freed only by the finalizer.
  /// </summary>
  public GMat(GXYZ theCol1, GXYZ theCol2, GXYZ theCol3) : this(AnyCADPINVOKE.new_GMat__SWIG_2(GXYZ.getCPtr(theCol1), GXYZ.getCPtr(theCol2), GXYZ.getCPtr(theCol3)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCol(int theCol, GXYZ theValue) {
    AnyCADPINVOKE.GMat_SetCol(swigCPtr, theCol, GXYZ.getCPtr(theValue));
    // The native side records an exception rather than throwing across the boundary; Retrieve
    // hands it back so it can be thrown here.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCols(GXYZ theCol1, GXYZ theCol2, GXYZ theCol3) {
    AnyCADPINVOKE.GMat_SetCols(swigCPtr, GXYZ.getCPtr(theCol1), GXYZ.getCPtr(theCol2), GXYZ.getCPtr(theCol3));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCross(GXYZ theRef) {
    AnyCADPINVOKE.GMat_SetCross(swigCPtr, GXYZ.getCPtr(theRef));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiagonal(double theX1, double theX2, double theX3) {
    // Only numbers cross the boundary here, so no pending-exception check follows, as in the other
    // number-only calls.
    AnyCADPINVOKE.GMat_SetDiagonal(swigCPtr, theX1, theX2, theX3);
  }

  public void SetDot(GXYZ theRef) {
    AnyCADPINVOKE.GMat_SetDot(swigCPtr, GXYZ.getCPtr(theRef));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIdentity() {
    AnyCADPINVOKE.GMat_SetIdentity(swigCPtr);
  }

  public void SetRotation(GXYZ theAxis, double theAng) {
    AnyCADPINVOKE.GMat_SetRotation(swigCPtr, GXYZ.getCPtr(theAxis), theAng);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRow(int theRow, GXYZ theValue) {
    AnyCADPINVOKE.GMat_SetRow(swigCPtr, theRow, GXYZ.getCPtr(theValue));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRows(GXYZ theRow1, GXYZ theRow2, GXYZ theRow3) {
    AnyCADPINVOKE.GMat_SetRows(swigCPtr, GXYZ.getCPtr(theRow1), GXYZ.getCPtr(theRow2), GXYZ.getCPtr(theRow3));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScale(double theS) {
    AnyCADPINVOKE.GMat_SetScale(swigCPtr, theS);
  }

  public void SetValue(int theRow, int theCol, double theValue) {
    AnyCADPINVOKE.GMat_SetValue(swigCPtr, theRow, theCol, theValue);
  }

  public GXYZ Column(int theCol) {
    // The result is given ownership (true), so disposing it deletes the native vector; the same
    // holds for Diagonal and Row.
    return new GXYZ(AnyCADPINVOKE.GMat_Column(swigCPtr, theCol), true);
  }

  public double Determinant() {
    return AnyCADPINVOKE.GMat_Determinant(swigCPtr);
  }

  public GXYZ Diagonal() {
    return new GXYZ(AnyCADPINVOKE.GMat_Diagonal(swigCPtr), true);
  }

  public GXYZ Row(int theRow) {
    return new GXYZ(AnyCADPINVOKE.GMat_Row(swigCPtr, theRow), true);
  }

  public double Value(int theRow, int theCol) {
    return AnyCADPINVOKE.GMat_Value(swigCPtr, theRow, theCol);
  }

  public bool IsSingular() {
    return AnyCADPINVOKE.GMat_IsSingular(swigCPtr);
  }

  public void Add(GMat theOther) {
    // Changes this matrix in place; Added returns a new owned GMat instead.
    AnyCADPINVOKE.GMat_Add(swigCPtr, GMat.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GMat Added(GMat theOther) {
    // The result wrapper is built before the check. If an exception is pending, ret is never
    // returned and its native memory is freed only when it is finalized.
    GMat ret = new GMat(AnyCADPINVOKE.GMat_Added(swigCPtr, GMat.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Divide(double theScalar) {
    AnyCADPINVOKE.GMat_Divide(swigCPtr, theScalar);
  }

  public GMat Divided(double theScalar) {
    return new GMat(AnyCADPINVOKE.GMat_Divided(swigCPtr, theScalar), true);
  }

  public void Invert() {
    AnyCADPINVOKE.GMat_Invert(swigCPtr);
  }

  public GMat Inverted() {
    return new GMat(AnyCADPINVOKE.GMat_Inverted(swigCPtr), true);
  }

  public GMat Multiplied(GMat theOther) {
    // This is the matrix-by-matrix product; the scalar overload further down calls a separate
    // native entry.
    GMat ret = new GMat(AnyCADPINVOKE.GMat_Multiplied__SWIG_0(swigCPtr, GMat.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Multiply(GMat theOther) {
    AnyCADPINVOKE.GMat_Multiply__SWIG_0(swigCPtr, GMat.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a different native entry from Multiply with the same argument; both methods change this
  /// matrix in place.
  /// </summary>
  public void PreMultiply(GMat theOther) {
    AnyCADPINVOKE.GMat_PreMultiply(swigCPtr, GMat.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GMat Multiplied(double theScalar) {
    return new GMat(AnyCADPINVOKE.GMat_Multiplied__SWIG_1(swigCPtr, theScalar), true);
  }

  public void Multiply(double theScalar) {
    AnyCADPINVOKE.GMat_Multiply__SWIG_1(swigCPtr, theScalar);
  }

  /// <summary>
  /// Takes only an int, so no exception check follows; Powered returns the result as a new owned
  /// matrix instead.
  /// </summary>
  public void Power(int N) {
    AnyCADPINVOKE.GMat_Power(swigCPtr, N);
  }

  public GMat Powered(int theN) {
    return new GMat(AnyCADPINVOKE.GMat_Powered(swigCPtr, theN), true);
  }

  public void Subtract(GMat theOther) {
    AnyCADPINVOKE.GMat_Subtract(swigCPtr, GMat.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GMat Subtracted(GMat theOther) {
    GMat ret = new GMat(AnyCADPINVOKE.GMat_Subtracted(swigCPtr, GMat.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transpose() {
    AnyCADPINVOKE.GMat_Transpose(swigCPtr);
  }

  public GMat Transposed() {
    return new GMat(AnyCADPINVOKE.GMat_Transposed(swigCPtr), true);
  }

}

}
