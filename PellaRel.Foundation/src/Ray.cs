/*
 * Wraps a native ray made from an origin and a direction. It offers evaluation of a point along
 * the ray, projection of a point onto it, an on-ray test, transformation by a Matrix4, and
 * intersection tests against a plane, bounded volume, sphere and axis-aligned box. Each method
 * forwards the stored handle to the interop layer, and most then rethrow any pending native
 * exception. Disposal deletes the native ray once when it is owned, then zeroes the handle.
 */
using System;

namespace PellaRel.Foundation {

public class Ray : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected, so a subclass can read and clear it in its own Dispose override.
  /// </summary>
  protected bool swigCMemOwn;

  public Ray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Ray obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Ray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Only a live handle is released; a second Dispose, or a finalizer run after Dispose, finds
      // it zeroed and does nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Ray(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owned native ray with default values; no pending-exception check follows this
  /// constructor.
  /// </summary>
  public Ray() : this(AnyCADPINVOKE.new_Ray__SWIG_0(), true) {
  }

  public Ray(Vector3 origin, Vector3 direction) : this(AnyCADPINVOKE.new_Ray__SWIG_1(Vector3.getCPtr(origin), Vector3.getCPtr(direction)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOrigin(Vector3 origin) {
    AnyCADPINVOKE.Ray_setOrigin(swigCPtr, Vector3.getCPtr(origin));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 getOrigin() {
    // The result does not own its native vector, so disposing or finalizing it deletes nothing;
    // getDirection behaves the same way.
    return new Vector3(AnyCADPINVOKE.Ray_getOrigin(swigCPtr), false);
  }

  public void setDirection(Vector3 dir) {
    AnyCADPINVOKE.Ray_setDirection(swigCPtr, Vector3.getCPtr(dir));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 getDirection() {
    return new Vector3(AnyCADPINVOKE.Ray_getDirection(swigCPtr), false);
  }

  public Vector3 getPoint(float t) {
    // Unlike the origin and direction getters, this result owns its native vector and frees it
    // when disposed or finalized.
    return new Vector3(AnyCADPINVOKE.Ray_getPoint(swigCPtr, t), true);
  }

  public RayIntersect intersects(Plane p) {
    // Each intersects overload wraps the result as an owned object and never returns null, because
    // a wrapper is constructed for whatever pointer comes back.
    RayIntersect ret = new RayIntersect(AnyCADPINVOKE.Ray_intersects__SWIG_0(swigCPtr, Plane.getCPtr(p)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RayIntersect intersects(BoundedVolume p) {
    RayIntersect ret = new RayIntersect(AnyCADPINVOKE.Ray_intersects__SWIG_1(swigCPtr, BoundedVolume.getCPtr(p)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RayIntersect intersects(Sphere s) {
    RayIntersect ret = new RayIntersect(AnyCADPINVOKE.Ray_intersects__SWIG_2(swigCPtr, Sphere.getCPtr(s)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RayIntersect intersects(AABox box) {
    RayIntersect ret = new RayIntersect(AnyCADPINVOKE.Ray_intersects__SWIG_3(swigCPtr, AABox.getCPtr(box)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVertexOn(Vector3 vertex) {
    bool ret = AnyCADPINVOKE.Ray_IsVertexOn(swigCPtr, Vector3.getCPtr(vertex));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void applyMatrix(Matrix4 trf) {
    AnyCADPINVOKE.Ray_applyMatrix(swigCPtr, Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float projectPoint(Vector3 pt) {
    float ret = AnyCADPINVOKE.Ray_projectPoint(swigCPtr, Vector3.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
