/*
 * Double-precision counterpart of Matrix4: a handle-backed wrapper whose arithmetic and factories
 * forward to native calls, with the same ownership rules, clone-first operators and TransformTool
 * conversions. Conversion to and from Matrix4 uses native copy in both directions and narrows to
 * float when going to Matrix4. Unlike Matrix4.makeTranslate, the makeTranslate here keeps the
 * coordinates as double.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;
public class Matrix4d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Allocates a default native double matrix and fills it from m, widening each float element.
  /// </summary>
  public Matrix4d(  Matrix4 m ) : this() {
    copy( m );
  }
  /// <summary>
  /// A new float matrix is filled from this one by Matrix4.copy, so each element drops to float
  /// precision; 0.1 as a double becomes the nearest float.
  /// </summary>
  public  Matrix4 ToMatrix4( ){
    var ret = new  Matrix4();
    ret.copy( this );
    return ret;
  }
  /// <summary>
  /// Shared instance: in-place calls on it affect every reader, so modify a clone instead.
  /// </summary>
  public static readonly Matrix4d Identity = new Matrix4d( 1.0 );
  public static  Matrix4d operator *( Matrix4d a ,  Matrix4d b  )
  {
    return a.multiplied( b );
  }

  /// <summary>
  /// Clones v and applies applyMatrix4d to the copy, so the caller's vector is unchanged.
  /// </summary>
  public static  Vector3d operator *( Matrix4d a , Vector3d v )
  {
    var v2 = v.clone();
    v2.applyMatrix4d( a );
    return v2;
  }


  public  GTrsf ToTrsf( ){
    return TransformTool.ToTransform( this );
  }

  public static Matrix4d makeTransform( GTrsf trf ){
    return TransformTool.ToMatrix4d ( trf );
  }

  /// <summary>
  /// Starts from Matrix4d(1.0) and translates by a Vector3d built straight from the doubles, so
  /// nothing is narrowed.
  /// </summary>
  public static Matrix4d makeTranslate( double x,double y,double z ){
    var m = new Matrix4d(1.0);
    m.translate( new Vector3d( x , y , z ) );
    return m;
  }
  public static Matrix4d makeFromAx2( GAx2 ax ){
    return TransformTool.ToMatrix4d( ax );
  }
  public static Matrix4d makeFromAx3( GAx3 ax ){
    return TransformTool.ToMatrix4d( ax );
  }
  /// <summary>
  /// Clones v and calls its applyMatrix4 overload with this double matrix, leaving v itself
  /// unchanged.
  /// </summary>
  public static  Vector4d operator *( Matrix4d a ,Vector4d v )
  {
    var v2 = v.clone();
    v2.applyMatrix4( a );
    return v2;
  }

  /// <summary>
  /// Line i lists get(0,i) through get(3,i) and formats the values with the current culture.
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

  public void DebugOutput()
  {
    for( int i=0;i<4;i++)
    {
      System.Diagnostics.Debug.Write( string.Format("{0} {1} {2} {3}\n",get( 0 , i ) ,get( 1 , i )
                          , get( 2 , i ), get( 3 , i )));
    }
  }

  /// <summary>
  /// Every owning constructor and factory comes through here with true; cMemoryOwn false makes
  /// Dispose only drop the handle.
  /// </summary>
  public Matrix4d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null matrix becomes a zero handle rather than a managed exception.
  /// </summary>
  public static HandleRef getCPtr(Matrix4d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Matrix4d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before delete_Matrix4d and the handle is zeroed after, so a repeated
  /// Dispose or a later finalizer does nothing; the lock serialises concurrent calls.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Matrix4d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

public Matrix4d() : this(AnyCADPINVOKE.new_Matrix4d__SWIG_0(), true) {
}

public Matrix4d(double scalar) : this(AnyCADPINVOKE.new_Matrix4d__SWIG_1(scalar), true) {
}

public Matrix4d(double x0, double y0, double z0, double w0, double x1, double y1, double z1, double w1, double x2, double y2, double z2, double w2, double x3, double y3, double z3, double w3) : this(AnyCADPINVOKE.new_Matrix4d__SWIG_2(x0, y0, z0, w0, x1, y1, z1, w1, x2, y2, z2, w2, x3, y3, z3, w3), true) {
}

/// <summary>
/// A pending exception from the native constructor is rethrown after the wrapper already owns the
/// new matrix, so its finalizer frees it.
/// </summary>
public Matrix4d(Vector4d v0, Vector4d v1, Vector4d v2, Vector4d v3) : this(AnyCADPINVOKE.new_Matrix4d__SWIG_3(Vector4d.getCPtr(v0), Vector4d.getCPtr(v1), Vector4d.getCPtr(v2), Vector4d.getCPtr(v3)), true) {
  if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
}

  public Matrix4d clone() {
    return new Matrix4d(AnyCADPINVOKE.Matrix4d_clone(swigCPtr), true);
  }

  /// <summary>
  /// Overwrites this matrix from the float m and rethrows any exception the native copy left
  /// pending.
  /// </summary>
  public void copy(Matrix4 m) {
    AnyCADPINVOKE.Matrix4d_copy(swigCPtr, Matrix4.getCPtr(m));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get(int i, int j) {
    return AnyCADPINVOKE.Matrix4d_get(swigCPtr, i, j);
  }

  public void set(int i, int j, double val) {
    AnyCADPINVOKE.Matrix4d_set(swigCPtr, i, j, val);
  }

  public void rotate(double angle, Vector3d axis) {
    AnyCADPINVOKE.Matrix4d_rotate(swigCPtr, angle, Vector3d.getCPtr(axis));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void scale(double ratio) {
    AnyCADPINVOKE.Matrix4d_scale(swigCPtr, ratio);
  }

  public void translate(Vector3d v) {
    AnyCADPINVOKE.Matrix4d_translate(swigCPtr, Vector3d.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3d toMatrix3() {
    return new Matrix3d(AnyCADPINVOKE.Matrix4d_toMatrix3(swigCPtr), true);
  }

  /// <summary>
  /// Writes the product into this matrix; multiplied returns a new owning wrapper instead.
  /// </summary>
  public void multiply(Matrix4d trf) {
    AnyCADPINVOKE.Matrix4d_multiply(swigCPtr, Matrix4d.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4d multiplied(Matrix4d trf) {
    Matrix4d ret = new Matrix4d(AnyCADPINVOKE.Matrix4d_multiplied(swigCPtr, Matrix4d.getCPtr(trf)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void transpose() {
    AnyCADPINVOKE.Matrix4d_transpose(swigCPtr);
  }

  public Matrix4d transposed() {
    return new Matrix4d(AnyCADPINVOKE.Matrix4d_transposed(swigCPtr), true);
  }

  /// <summary>
  /// Works in place, while inversed returns a separate owning wrapper; the native layer handles a
  /// zero determinant.
  /// </summary>
  public void inverse() {
    AnyCADPINVOKE.Matrix4d_inverse(swigCPtr);
  }

  public Matrix4d inversed() {
    return new Matrix4d(AnyCADPINVOKE.Matrix4d_inversed(swigCPtr), true);
  }

  public double determinant() {
    return AnyCADPINVOKE.Matrix4d_determinant(swigCPtr);
  }

  /// <summary>
  /// Takes a position and a direction. The result is wrapped as owning before any pending exception
  /// is rethrown.
  /// </summary>
  public static Matrix4d makeRotationAxis(Vector3d position, Vector3d dir, double angle) {
    Matrix4d ret = new Matrix4d(AnyCADPINVOKE.Matrix4d_makeRotationAxis(Vector3d.getCPtr(position), Vector3d.getCPtr(dir), angle), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
