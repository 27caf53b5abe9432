/*
 * Wraps a native matrix object behind a handle and forwards construction, element reads and
 * writes, and conversion to a four-by-four matrix to native calls. Every public constructor
 * creates a native object and takes ownership of it. The pointer constructor wraps an existing
 * object with whatever ownership the caller states. Dispose or the finalizer frees the native
 * object only when owned, then zeroes the handle.
 */
namespace PellaRel.Foundation {

public class Matrix3 : System.IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot finalize
  /// the wrapper while a native call is still using the pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Matrix3(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Matrix3 obj) {
    // A null wrapper is passed to native calls as a zero pointer instead of throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Matrix3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from racing, and clearing the flag
    // before the delete means a repeated call never frees the native object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Matrix3(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Matrix3() : this(AnyCADPINVOKE.new_Matrix3__SWIG_0(), true) {
  }

  public Matrix3(float scalar) : this(AnyCADPINVOKE.new_Matrix3__SWIG_1(scalar), true) {
  }

  public Matrix3(float x0, float y0, float z0, float x1, float y1, float z1, float x2, float y2, float z2) : this(AnyCADPINVOKE.new_Matrix3__SWIG_2(x0, y0, z0, x1, y1, z1, x2, y2, z2), true) {
  }

  public Matrix3(Vector3 v1, Vector3 v2, Vector3 v3) : this(AnyCADPINVOKE.new_Matrix3__SWIG_3(Vector3.getCPtr(v1), Vector3.getCPtr(v2), Vector3.getCPtr(v3)), true) {
    // Only this constructor checks for and rethrows an error left pending by its native call.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float get(int i, int j) {
    float ret = AnyCADPINVOKE.Matrix3_get(swigCPtr, i, j);
    return ret;
  }

  public void set(int i, int j, float val) {
    AnyCADPINVOKE.Matrix3_set(swigCPtr, i, j, val);
  }

  public Matrix4 toMatrix4() {
    // The result owns its new native matrix, so the caller should dispose it.
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.Matrix3_toMatrix4(swigCPtr), true);
    return ret;
  }

}

}
