/*
 * Wraps a native single-precision 4x4 matrix behind a handle and forwards arithmetic,
 * decomposition and factory calls to the native layer. Any native matrix or vector a call returns
 * is wrapped in a new owning object. On top of that sit helpers: operators that clone before
 * changing anything so operands stay untouched, conversion to and from Matrix4d by native copy,
 * and transform conversions routed through TransformTool. A wrapper created with cMemoryOwn true
 * owns its native object. Dispose or the finalizer releases it once and then zeroes the handle.
 */
namespace PellaRel.Foundation {
    using System;
    using System.Runtime.InteropServices;
    
public class Matrix4 : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper from being collected while a native call that receives it is
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native matrix; a wrapper built over a borrowed pointer gets
  /// false and only drops its handle.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Allocates a default native matrix, then overwrites it with m's values, which are narrowed from
  /// double to float.
  /// </summary>
  public Matrix4(  Matrix4d m ) : this() {
    copy( m );
  }
  /// <summary>
  /// A default Matrix4d is allocated and filled from this matrix, so the result is independent and
  /// must be disposed on its own.
  /// </summary>
  public  Matrix4d ToMatrix4d( ){
    var ret = new  Matrix4d();
    ret.copy( this );
    return ret;
  }
  /// <summary>
  /// One shared instance built with scalar 1. In-place calls on it, such as translate, rotate or
  /// set, change it for every reader, so clone it before modifying.
  /// </summary>
  public static readonly Matrix4 Identity = new Matrix4( 1.0f );

  /// <summary>
  /// Returns a new matrix from a.multiplied(b), keeping operand order; neither wrapper is replaced.
  /// </summary>
  public static  Matrix4 operator *( Matrix4 a ,  Matrix4 b  )
  {
    return a.multiplied( b );
  }

  /// <summary>
  /// Cloning first leaves v unchanged, and applyMatrix4 then transforms the copy. Vector3 * Matrix4
  /// takes the same path, so m * v and v * m give the same vector.
  /// </summary>
  public static  Vector3 operator *( Matrix4 a , Vector3 v )
  {
    var v2 = v.clone();
    v2.applyMatrix4( a );
    return v2;
  }

  public static  Vector4 operator *( Matrix4 a ,Vector4 v )
  {
    var v2 = v.clone();
    v2.applyMatrix4( a );
    return v2;
  }

  /// <summary>
  /// Builds the rotation as a quaternion and converts it; the intermediate quaternion is not
  /// disposed here and is left to its finalizer.
  /// </summary>
  public static Matrix4 makeRotation( Vector3 from ,Vector3 to )
  {
    var q =Quaternion.getRotationTo( from , to );
    return q.toMatrix4();
  }

  /// <summary>
  /// Line i lists get(0,i) through get(3,i), so the first index varies along a line and the second
  /// selects the line.
  /// </summary>
  public override string ToString(){
    string s ="";
    for( int i=0;i<4;i++)
    {
      s  += string.Format("{0} {1} {2} {3}\n",get( 0 , i ) ,get( 1 , i )
                          , get( 2 , i ), get( 3 , i ));
    }
    return s;
  }
  /// <summary>
  /// Writes the same four lines as ToString. Debug.Write only has effect when the calling code is
  /// built with the DEBUG symbol defined.
  /// </summary>
  public void DebugOutput()
  {
    for( int i=0;i<4;i++)
    {
      System.Diagnostics.Debug.Write( string.Format("{0} {1} {2} {3}\n",get( 0 , i ) ,get( 1 , i )
                          , get( 2 , i ), get( 3 , i )));
    }
  }

  public  GTrsf ToTrsf( ){
    return TransformTool.ToTransform( this );
  }

  /// <summary>
  /// 构建平移变换
  /// </summary>
  public static Matrix4 makeTranslate( double x,double y,double z ){
    // Starts from a matrix built with scalar 1 and applies translate. Vector3.From narrows the
    // doubles to float, so 16777217.0 arrives as 16777216.
    var m = new Matrix4(1.0f);
    m.translate( Vector3.From( x , y , z ) );
    return m;
  }

  public static Matrix4 makeTransform( GTrsf trf ){
    return TransformTool.ToMatrix4 ( trf );
  }
  public static Matrix4 makeFromAx2( GAx2 ax ){
    return TransformTool.ToMatrix4( ax );
  }
  public static Matrix4 makeFromAx3( GAx3 ax ){
    return TransformTool.ToMatrix4( ax );
  }

  /// <summary>
  /// Every owning constructor and factory below comes through here with true; passing false makes
  /// Dispose only drop the handle.
  /// </summary>
  public Matrix4(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null matrix becomes a zero handle, so the native call gets an empty pointer instead of a
  /// managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Matrix4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned native matrix that the caller never disposed.
  /// </summary>
  ~Matrix4() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls. Ownership is cleared before delete_Matrix4 and
  /// the handle is zeroed afterwards, so a repeated call finds a zero handle and does nothing. The
  /// disposing flag is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Matrix4(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
public Matrix4() : this(AnyCADPINVOKE.new_Matrix4__SWIG_0(), true) {
}

public Matrix4(float scalar) : this(AnyCADPINVOKE.new_Matrix4__SWIG_1(scalar), true) {
}

public Matrix4(float x0, float y0, float z0, float w0, float x1, float y1, float z1, float w1, float x2, float y2, float z2, float w2, float x3, float y3, float z3, float w3) : this(AnyCADPINVOKE.new_Matrix4__SWIG_2(x0, y0, z0, w0, x1, y1, z1, w1, x2, y2, z2, w2, x3, y3, z3, w3), true) {
}

/// <summary>
/// The native constructor runs first, so if a pending exception is rethrown here, the wrapper
/// already owns the new matrix and its finalizer frees it.
/// </summary>
public Matrix4(Vector4 v0, Vector4 v1, Vector4 v2, Vector4 v3) : this(AnyCADPINVOKE.new_Matrix4__SWIG_3(Vector4.getCPtr(v0), Vector4.getCPtr(v1), Vector4.getCPtr(v2), Vector4.getCPtr(v3)), true) {
  if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Wrapped as owning, so the copy lives and is freed independently of this matrix.
  /// </summary>
  public Matrix4 clone() {
    return new Matrix4(AnyCADPINVOKE.Matrix4_clone(swigCPtr), true);
  }

  public void copy(Matrix4d m) {
    AnyCADPINVOKE.Matrix4_copy(swigCPtr, Matrix4d.getCPtr(m));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native layer fixes what each index means; Vector3.GetPosition reads get(3,0), get(3,1) and
  /// get(3,2).
  /// </summary>
  public float get(int i, int j) {
    return AnyCADPINVOKE.Matrix4_get(swigCPtr, i, j);
  }

  public void set(int i, int j, float val) {
    AnyCADPINVOKE.Matrix4_set(swigCPtr, i, j, val);
  }

  public void rotate(float angle, Vector3 axis) {
    AnyCADPINVOKE.Matrix4_rotate(swigCPtr, angle, Vector3.getCPtr(axis));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void scale(float ratio) {
    AnyCADPINVOKE.Matrix4_scale(swigCPtr, ratio);
  }

  public void translate(Vector3 v) {
    AnyCADPINVOKE.Matrix4_translate(swigCPtr, Vector3.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3 toMatrix3() {
    return new Matrix3(AnyCADPINVOKE.Matrix4_toMatrix3(swigCPtr), true);
  }

  /// <summary>
  /// Void counterpart of multiplied that writes into this matrix; any exception the native call
  /// left pending is rethrown.
  /// </summary>
  public void multiply(Matrix4 trf) {
    AnyCADPINVOKE.Matrix4_multiply(swigCPtr, Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call yields a new owning wrapper, so chaining a * b * c creates intermediates that only
  /// their finalizers free unless they are disposed.
  /// </summary>
  public Matrix4 multiplied(Matrix4 trf) {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.Matrix4_multiplied(swigCPtr, Matrix4.getCPtr(trf)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void transpose() {
    AnyCADPINVOKE.Matrix4_transpose(swigCPtr);
  }

  public Matrix4 transposed() {
    return new Matrix4(AnyCADPINVOKE.Matrix4_transposed(swigCPtr), true);
  }

  /// <summary>
  /// Works in place, while inversed returns a separate owning wrapper; the native layer decides
  /// what happens when the determinant is 0.
  /// </summary>
  public void inverse() {
    AnyCADPINVOKE.Matrix4_inverse(swigCPtr);
  }

  public Matrix4 inversed() {
    return new Matrix4(AnyCADPINVOKE.Matrix4_inversed(swigCPtr), true);
  }

  public float determinant() {
    return AnyCADPINVOKE.Matrix4_determinant(swigCPtr);
  }

  /// <summary>
  /// decompose and decomposeTRS both return a new owning result and differ only in the native
  /// routine they call.
  /// </summary>
  public Matrix4DecomposeResult decompose() {
    return new Matrix4DecomposeResult(AnyCADPINVOKE.Matrix4_decompose(swigCPtr), true);
  }

  public Matrix4DecomposeResult decomposeTRS() {
    return new Matrix4DecomposeResult(AnyCADPINVOKE.Matrix4_decomposeTRS(swigCPtr), true);
  }

  public Vector3 extractTranslation() {
    return new Vector3(AnyCADPINVOKE.Matrix4_extractTranslation(swigCPtr), true);
  }

  public Vector3 extractScale() {
    return new Vector3(AnyCADPINVOKE.Matrix4_extractScale(swigCPtr), true);
  }

  public Vector3 extractEulerAngleXYZ() {
    return new Vector3(AnyCADPINVOKE.Matrix4_extractEulerAngleXYZ(swigCPtr), true);
  }

  /// <summary>
  /// This overload takes a position and a direction, the next an axis alone. Both wrap the result
  /// before rethrowing a pending exception, so a thrown call leaves the matrix to the finalizer.
  /// </summary>
  public static Matrix4 makeRotationAxis(Vector3 position, Vector3 dir, float angle) {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.Matrix4_makeRotationAxis__SWIG_0(Vector3.getCPtr(position), Vector3.getCPtr(dir), angle), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4 makeRotationAxis(Vector3 axis, float angle) {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.Matrix4_makeRotationAxis__SWIG_1(Vector3.getCPtr(axis), angle), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4 makeScale(float x, float y, float z) {
    return new Matrix4(AnyCADPINVOKE.Matrix4_makeScale(x, y, z), true);
  }

  public static Matrix4 makeScaleWithCenter(Vector3 center, Vector3 scale) {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.Matrix4_makeScaleWithCenter(Vector3.getCPtr(center), Vector3.getCPtr(scale)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float and Vector3 overloads reach separate native entry points; makeTranslate above is a
  /// third route that takes doubles and starts from scalar 1.
  /// </summary>
  public static Matrix4 makeTranslation(float x, float y, float z) {
    return new Matrix4(AnyCADPINVOKE.Matrix4_makeTranslation__SWIG_0(x, y, z), true);
  }

  public static Matrix4 fromEulerAngleXYZ(float x, float y, float z) {
    return new Matrix4(AnyCADPINVOKE.Matrix4_fromEulerAngleXYZ(x, y, z), true);
  }

  /// <summary>
  /// The parameters come in y, x, z order and are passed on in that same order.
  /// </summary>
  public static Matrix4 fromEulerAngleYXZ(float y, float x, float z) {
    return new Matrix4(AnyCADPINVOKE.Matrix4_fromEulerAngleYXZ(y, x, z), true);
  }

  public static Matrix4 makeTranslation(Vector3 v) {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.Matrix4_makeTranslation__SWIG_1(Vector3.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
