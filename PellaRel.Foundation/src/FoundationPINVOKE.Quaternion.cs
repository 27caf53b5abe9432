/*
 * Wraps a native single-precision quaternion. Its w, x, y and z components are read and written
 * straight through AnyCADPINVOKE on each property access, with no managed copy. Factory methods
 * build quaternions from an axis and angle, a 3x3 or 4x4 matrix, Euler angles or two vectors.
 * Conversion methods return new matrices, a conjugate or Euler angles. Every wrapper produced here
 * owns its native object, so each one should be disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class Quaternion : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Quaternion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Quaternion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Quaternion() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Quaternion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Quaternion() : this(AnyCADPINVOKE.new_Quaternion__SWIG_0(), true) {
  }

  public Quaternion(float s, Vector3 v) : this(AnyCADPINVOKE.new_Quaternion__SWIG_1(s, Vector3.getCPtr(v)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This constructor takes w first, whereas the properties are declared x, y, z, w. Passing the
  /// values in x, y, z, w order would put x into w.
  /// </summary>
  public Quaternion(float w, float x, float y, float z) : this(AnyCADPINVOKE.new_Quaternion__SWIG_2(w, x, y, z), true) {
  }

  /// <summary>
  /// Each get or set is a separate native call, so reading all four components makes four calls.
  /// </summary>
  public float x {
    set {
      AnyCADPINVOKE.Quaternion_x_set(swigCPtr, value);
    } 
    get {
      return AnyCADPINVOKE.Quaternion_x_get(swigCPtr);
    } 
  }

  public float y {
    set {
      AnyCADPINVOKE.Quaternion_y_set(swigCPtr, value);
    } 
    get {
      return AnyCADPINVOKE.Quaternion_y_get(swigCPtr);
    } 
  }

  public float z {
    set {
      AnyCADPINVOKE.Quaternion_z_set(swigCPtr, value);
    } 
    get {
      return AnyCADPINVOKE.Quaternion_z_get(swigCPtr);
    } 
  }

  public float w {
    set {
      AnyCADPINVOKE.Quaternion_w_set(swigCPtr, value);
    } 
    get {
      return AnyCADPINVOKE.Quaternion_w_get(swigCPtr);
    } 
  }

  public Quaternion clone() {
    // The result wraps a new pointer with ownership true, so it must be disposed separately from
    // this quaternion.
    return new Quaternion(AnyCADPINVOKE.Quaternion_clone(swigCPtr), true);
  }

  public Matrix4 toMatrix4() {
    return new Matrix4(AnyCADPINVOKE.Quaternion_toMatrix4(swigCPtr), true);
  }

  public Matrix3 toMatrix3() {
    return new Matrix3(AnyCADPINVOKE.Quaternion_toMatrix3(swigCPtr), true);
  }

  public Quaternion conjugate() {
    return new Quaternion(AnyCADPINVOKE.Quaternion_conjugate(swigCPtr), true);
  }

  public Vector3 eulerAngles() {
    // The Euler angles come back packed into a Vector3, while makeFromEulerAngles takes them as
    // separate pitch, yaw and roll arguments.
    return new Vector3(AnyCADPINVOKE.Quaternion_eulerAngles(swigCPtr), true);
  }

  public static Quaternion makeFromAxisAngle(float angle, Vector3 axis) {
    // Only the factories that take wrapper arguments check for a pending native exception.
    // makeFromEulerAngles, which takes plain floats, does not check.
    Quaternion ret = new Quaternion(AnyCADPINVOKE.Quaternion_makeFromAxisAngle(angle, Vector3.getCPtr(axis)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Quaternion makeFromMatrix3(Matrix3 mat) {
    Quaternion ret = new Quaternion(AnyCADPINVOKE.Quaternion_makeFromMatrix3(Matrix3.getCPtr(mat)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Quaternion makeFromMatrix4(Matrix4 mat) {
    Quaternion ret = new Quaternion(AnyCADPINVOKE.Quaternion_makeFromMatrix4(Matrix4.getCPtr(mat)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Quaternion makeFromEulerAngles(float pitch, float yaw, float roll) {
    return new Quaternion(AnyCADPINVOKE.Quaternion_makeFromEulerAngles(pitch, yaw, roll), true);
  }

  public static Quaternion getRotationTo(Vector3 from, Vector3 to) {
    // Both vectors are passed by handle only. The caller keeps ownership and must keep them alive
    // until this call returns.
    Quaternion ret = new Quaternion(AnyCADPINVOKE.Quaternion_getRotationTo(Vector3.getCPtr(from), Vector3.getCPtr(to)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
