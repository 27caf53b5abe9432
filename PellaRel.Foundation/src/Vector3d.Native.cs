/*
 * Wraps a native three-component double vector with the same handle-and-ownership scheme as the
 * point wrapper, so an owned instance is deleted once, by Dispose or the finalizer. Component
 * access and arithmetic all run in native code. add, sub, the matrix calls, multiplyScalar and
 * normalize return nothing and act through this handle. clone, normalized and cross return new
 * owned wrappers that the caller must dispose.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public partial class Vector3d : IDisposable {
  /// <summary>
  /// Zeroed by Dispose. As a HandleRef, it keeps this wrapper reachable during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer. With cMemoryOwn false, Dispose never deletes it.
  /// </summary>
  public Vector3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vector3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native vector only while it is owned, clearing the flag first, then zeroes the
  /// handle so that a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Vector3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Vector3d() : this(AnyCADPINVOKE.new_Vector3d__SWIG_0(), true) {
  }

  public Vector3d(double scalar) : this(AnyCADPINVOKE.new_Vector3d__SWIG_1(scalar), true) {
  }

  public Vector3d(double a, double b, double c) : this(AnyCADPINVOKE.new_Vector3d__SWIG_2(a, b, c), true) {
  }

  /// <summary>
  /// Each property get or set is its own native call, with no managed copy of the components.
  /// </summary>
  public double x { set => AnyCADPINVOKE.Vector3d_x_set(swigCPtr, value); get => AnyCADPINVOKE.Vector3d_x_get(swigCPtr); }
  public double y { set => AnyCADPINVOKE.Vector3d_y_set(swigCPtr, value); get => AnyCADPINVOKE.Vector3d_y_get(swigCPtr); }
  public double z { set => AnyCADPINVOKE.Vector3d_z_set(swigCPtr, value); get => AnyCADPINVOKE.Vector3d_z_get(swigCPtr); }

  /// <summary>
  /// The copy is a separate native object owned by the returned wrapper.
  /// </summary>
  public Vector3d clone() => new Vector3d(AnyCADPINVOKE.Vector3d_clone(swigCPtr), true);

  /// <summary>
  /// Calls that take another wrapper check for a pending native exception afterwards.
  /// multiplyScalar, normalize, normalized and length take none and do not check.
  /// </summary>
  public void add(Vector3d v) {
    AnyCADPINVOKE.Vector3d_add(swigCPtr, Vector3d.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sub(Vector3d v) {
    AnyCADPINVOKE.Vector3d_sub(swigCPtr, Vector3d.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyMatrix4(Matrix4 trf) {
    AnyCADPINVOKE.Vector3d_applyMatrix4(swigCPtr, Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyMatrix4d(Matrix4d trf) {
    AnyCADPINVOKE.Vector3d_applyMatrix4d(swigCPtr, Matrix4d.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void multiplyScalar(double scalar) => AnyCADPINVOKE.Vector3d_multiplyScalar(swigCPtr, scalar);

  public void normalize() => AnyCADPINVOKE.Vector3d_normalize(swigCPtr);

  public Vector3d normalized() => new Vector3d(AnyCADPINVOKE.Vector3d_normalized(swigCPtr), true);

  public double length() => AnyCADPINVOKE.Vector3d_length(swigCPtr);

  public double distanceTo(Vector3d v) {
    double ret = AnyCADPINVOKE.Vector3d_distanceTo(swigCPtr, Vector3d.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double angleTo(Vector3d v) {
    double ret = AnyCADPINVOKE.Vector3d_angleTo(swigCPtr, Vector3d.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ref_ has a trailing underscore because ref is a C# keyword. v and ref_ are passed to native
  /// code in that order.
  /// </summary>
  public double orientedAngle(Vector3d v, Vector3d ref_) {
    double ret = AnyCADPINVOKE.Vector3d_orientedAngle(swigCPtr, Vector3d.getCPtr(v), Vector3d.getCPtr(ref_));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double dot(Vector3d v) {
    double ret = AnyCADPINVOKE.Vector3d_dot(swigCPtr, Vector3d.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d cross(Vector3d v) {
    // The result is built before the exception check, so if native code reports an error, the new
    // wrapper is freed only by its finalizer.
    Vector3d ret = new Vector3d(AnyCADPINVOKE.Vector3d_cross(swigCPtr, Vector3d.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
