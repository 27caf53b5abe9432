/*
 * Wraps a native record of the parts a four-by-four matrix is split into: rotation, scale,
 * translation, skew and perspective. Each setter passes the value's handle straight to a native
 * setter and keeps no managed copy. Each getter wraps the returned native pointer without taking
 * ownership, and a zero pointer yields null. Only the record itself, created by the parameterless
 * constructor, owns native memory and frees it on Dispose or finalization.
 */
namespace PellaRel.Foundation {

public class Matrix4DecomposeResult : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Matrix4DecomposeResult(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Matrix4DecomposeResult obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Matrix4DecomposeResult() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Matrix4DecomposeResult(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Quaternion rotation {
    set {
      // A null value reaches the native setter as a zero handle through getCPtr.
      AnyCADPINVOKE.Matrix4DecomposeResult_rotation_set(swigCPtr, Quaternion.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = AnyCADPINVOKE.Matrix4DecomposeResult_rotation_get(swigCPtr);
      // The wrapper is created with ownership false, so disposing the returned rotation leaves the
      // native field untouched.
      Quaternion ret = (cPtr == global::System.IntPtr.Zero) ? null : new Quaternion(cPtr, false);
      return ret;
    } 
  }

  public Vector3 scale {
    set {
      AnyCADPINVOKE.Matrix4DecomposeResult_scale_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = AnyCADPINVOKE.Matrix4DecomposeResult_scale_get(swigCPtr);
      Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public Vector3 translation {
    set {
      AnyCADPINVOKE.Matrix4DecomposeResult_translation_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = AnyCADPINVOKE.Matrix4DecomposeResult_translation_get(swigCPtr);
      Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  public Vector3 skew {
    set {
      AnyCADPINVOKE.Matrix4DecomposeResult_skew_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = AnyCADPINVOKE.Matrix4DecomposeResult_skew_get(swigCPtr);
      Vector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the three vector properties, perspective uses a four-component wrapper, with the same
  /// null and ownership rules.
  /// </summary>
  public Vector4 perspective {
    set {
      AnyCADPINVOKE.Matrix4DecomposeResult_perspective_set(swigCPtr, Vector4.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = AnyCADPINVOKE.Matrix4DecomposeResult_perspective_get(swigCPtr);
      Vector4 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector4(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native record, released by Dispose or the finalizer.
  /// </summary>
  public Matrix4DecomposeResult() : this(AnyCADPINVOKE.new_Matrix4DecomposeResult(), true) {
  }

}

}
