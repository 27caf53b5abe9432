/*
 * Wraps a native matrix of double values, built from nine scalars, one scalar, three double
 * vectors or nothing, using the same handle-and-ownership scheme as the single-precision matrix.
 * It has no element access, so apart from disposal its handle is reachable only through getCPtr,
 * which maps a null wrapper to a zero pointer.
 */
namespace PellaRel.Foundation {

public class Matrix3d : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Matrix3d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Matrix3d obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Matrix3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Dispose(true) from Dispose and Dispose(false) from the finalizer take this same path, and
    // disposing is never consulted. Once the handle is zero, any further call does nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Matrix3d(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Matrix3d() : this(AnyCADPINVOKE.new_Matrix3d__SWIG_0(), true) {
  }

  public Matrix3d(double scalar) : this(AnyCADPINVOKE.new_Matrix3d__SWIG_1(scalar), true) {
  }

  public Matrix3d(double x0, double y0, double z0, double x1, double y1, double z1, double x2, double y2, double z2) : this(AnyCADPINVOKE.new_Matrix3d__SWIG_2(x0, y0, z0, x1, y1, z1, x2, y2, z2), true) {
  }

  public Matrix3d(Vector3d v1, Vector3d v2, Vector3d v3) : this(AnyCADPINVOKE.new_Matrix3d__SWIG_3(Vector3d.getCPtr(v1), Vector3d.getCPtr(v2), Vector3d.getCPtr(v3)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
