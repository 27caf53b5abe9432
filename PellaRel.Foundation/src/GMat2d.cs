/*
 * Wraps a 2x2 matrix held in native memory, built from GXY columns or rows. It uses the same
 * handle, ownership and release scheme as GMat. In-place methods change the native matrix this
 * wrapper points to, while past-tense methods return a new GMat2d that owns its result. After each
 * call that passes a wrapped object, a pending native exception is rethrown.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GMat2d : IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper; it is zeroed on release so later calls pass null.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, release deletes the native matrix. It is cleared before the delete so the delete
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Use cMemoryOwn true only for pointers this wrapper should delete; with false, release just
  /// zeroes the handle.
  /// </summary>
  public GMat2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null GMat2d turns into a zero pointer, letting native calls see null instead of failing in
  /// .NET.
  /// </summary>
  public static HandleRef getCPtr(GMat2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GMat2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialised by the lock and guarded by the zero-handle test, so calling Dispose again, or
  /// finalizing afterwards, does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_GMat2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GMat2d() : this(AnyCADPINVOKE.new_GMat2d__SWIG_0(), true) {
  }

  /// <summary>
  /// The wrapper already owns the new native matrix when the check runs. If the check throws, that
  /// memory waits for the finalizer.
  /// </summary>
  public GMat2d(GXY theCol1, GXY theCol2) : this(AnyCADPINVOKE.new_GMat2d__SWIG_1(GXY.getCPtr(theCol1), GXY.getCPtr(theCol2)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCol(int theCol, GXY theValue) {
    AnyCADPINVOKE.GMat2d_SetCol(swigCPtr, theCol, GXY.getCPtr(theValue));
    // Rethrows, in .NET, any exception the native side recorded during SetCol.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCols(GXY theCol1, GXY theCol2) {
    AnyCADPINVOKE.GMat2d_SetCols(swigCPtr, GXY.getCPtr(theCol1), GXY.getCPtr(theCol2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiagonal(double theX1, double theX2) {
    AnyCADPINVOKE.GMat2d_SetDiagonal(swigCPtr, theX1, theX2);
  }

  public void SetIdentity() {
    AnyCADPINVOKE.GMat2d_SetIdentity(swigCPtr);
  }

  public void SetRotation(double theAng) {
    // The angle is the only argument, so there is no exception check; the angle unit is defined by
    // the native side.
    AnyCADPINVOKE.GMat2d_SetRotation(swigCPtr, theAng);
  }

  public void SetRow(int theRow, GXY theValue) {
    AnyCADPINVOKE.GMat2d_SetRow(swigCPtr, theRow, GXY.getCPtr(theValue));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRows(GXY theRow1, GXY theRow2) {
    AnyCADPINVOKE.GMat2d_SetRows(swigCPtr, GXY.getCPtr(theRow1), GXY.getCPtr(theRow2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScale(double theS) {
    AnyCADPINVOKE.GMat2d_SetScale(swigCPtr, theS);
  }

  public void SetValue(int theRow, int theCol, double theValue) {
    AnyCADPINVOKE.GMat2d_SetValue(swigCPtr, theRow, theCol, theValue);
  }

  public GXY Column(int theCol) {
    // The returned GXY owns its native vector (true) and should be disposed by the caller; the
    // same holds for Diagonal and Row.
    return new GXY(AnyCADPINVOKE.GMat2d_Column(swigCPtr, theCol), true);
  }

  public double Determinant() {
    return AnyCADPINVOKE.GMat2d_Determinant(swigCPtr);
  }

  public GXY Diagonal() {
    return new GXY(AnyCADPINVOKE.GMat2d_Diagonal(swigCPtr), true);
  }

  public GXY Row(int theRow) {
    return new GXY(AnyCADPINVOKE.GMat2d_Row(swigCPtr, theRow), true);
  }

  public double Value(int theRow, int theCol) {
    return AnyCADPINVOKE.GMat2d_Value(swigCPtr, theRow, theCol);
  }

  public bool IsSingular() {
    return AnyCADPINVOKE.GMat2d_IsSingular(swigCPtr);
  }

  public void Add(GMat2d Other) {
    // Changes this matrix in place; Added returns a new owned GMat2d.
    AnyCADPINVOKE.GMat2d_Add(swigCPtr, GMat2d.getCPtr(Other));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GMat2d Added(GMat2d theOther) {
    // ret is built before the check, so on a pending exception it is dropped and freed only by its
    // finalizer.
    GMat2d ret = new GMat2d(AnyCADPINVOKE.GMat2d_Added(swigCPtr, GMat2d.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Divide(double theScalar) {
    AnyCADPINVOKE.GMat2d_Divide(swigCPtr, theScalar);
  }

  public GMat2d Divided(double theScalar) {
    return new GMat2d(AnyCADPINVOKE.GMat2d_Divided(swigCPtr, theScalar), true);
  }

  public void Invert() {
    AnyCADPINVOKE.GMat2d_Invert(swigCPtr);
  }

  public GMat2d Inverted() {
    return new GMat2d(AnyCADPINVOKE.GMat2d_Inverted(swigCPtr), true);
  }

  public GMat2d Multiplied(GMat2d theOther) {
    GMat2d ret = new GMat2d(AnyCADPINVOKE.GMat2d_Multiplied__SWIG_0(swigCPtr, GMat2d.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Multiply(GMat2d theOther) {
    // Multiply and PreMultiply take the same argument but call separate native entries; both
    // change this matrix.
    AnyCADPINVOKE.GMat2d_Multiply__SWIG_0(swigCPtr, GMat2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PreMultiply(GMat2d theOther) {
    AnyCADPINVOKE.GMat2d_PreMultiply(swigCPtr, GMat2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GMat2d Multiplied(double theScalar) {
    // Scalar overload with its own native entry; it returns a new owned matrix and, with only a
    // number passed, no exception check.
    return new GMat2d(AnyCADPINVOKE.GMat2d_Multiplied__SWIG_1(swigCPtr, theScalar), true);
  }

  public void Multiply(double theScalar) {
    AnyCADPINVOKE.GMat2d_Multiply__SWIG_1(swigCPtr, theScalar);
  }

  public void Power(int theN) {
    // In-place power; Powered returns the result as a new owned matrix.
    AnyCADPINVOKE.GMat2d_Power(swigCPtr, theN);
  }

  public GMat2d Powered(int theN) {
    return new GMat2d(AnyCADPINVOKE.GMat2d_Powered(swigCPtr, theN), true);
  }

  public void Subtract(GMat2d theOther) {
    AnyCADPINVOKE.GMat2d_Subtract(swigCPtr, GMat2d.getCPtr(theOther));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GMat2d Subtracted(GMat2d theOther) {
    GMat2d ret = new GMat2d(AnyCADPINVOKE.GMat2d_Subtracted(swigCPtr, GMat2d.getCPtr(theOther)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transpose() {
    AnyCADPINVOKE.GMat2d_Transpose(swigCPtr);
  }

  public GMat2d Transposed() {
    return new GMat2d(AnyCADPINVOKE.GMat2d_Transposed(swigCPtr), true);
  }

}

}
