/*
 * Wraps a native bounding sphere. Constructors build it empty, from a center and radius, or from
 * an axis-aligned box. Accessors read and set the center and radius, and the intersects overloads
 * test it against another sphere, a box, a plane or a point. Methods that take a wrapper argument
 * rethrow any exception the native side left pending.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class Sphere : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Sphere(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Sphere obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Sphere() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only an owning wrapper deletes the native sphere. The handle is zeroed either way, so later
  /// calls pass a null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Sphere(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Sphere() : this(AnyCADPINVOKE.new_Sphere__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs after this(...) has wrapped the new pointer, so a native
  /// failure still throws from the constructor; the box constructor works the same way.
  /// </summary>
  public Sphere(Vector3 center, float radius) : this(AnyCADPINVOKE.new_Sphere__SWIG_1(Vector3.getCPtr(center), radius), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Sphere(AABox bbox) : this(AnyCADPINVOKE.new_Sphere__SWIG_2(AABox.getCPtr(bbox)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float getRadius() {
    return AnyCADPINVOKE.Sphere_getRadius(swigCPtr);
  }

  public void setRadius(float radius) {
    AnyCADPINVOKE.Sphere_setRadius(swigCPtr, radius);
  }

  /// <summary>
  /// The returned Vector3 does not own its native memory, so disposing it frees nothing.
  /// </summary>
  public Vector3 getCenter() {
    return new Vector3(AnyCADPINVOKE.Sphere_getCenter(swigCPtr), false);
  }

  public void setCenter(Vector3 center) {
    AnyCADPINVOKE.Sphere_setCenter(swigCPtr, Vector3.getCPtr(center));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each overload maps to its own native entry point, chosen at compile time by the argument's
  /// static type. A bare null argument must therefore be cast to select an overload.
  /// </summary>
  public bool intersects(Sphere s) {
    bool ret = AnyCADPINVOKE.Sphere_intersects__SWIG_0(swigCPtr, Sphere.getCPtr(s));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersects(AABox box) {
    bool ret = AnyCADPINVOKE.Sphere_intersects__SWIG_1(swigCPtr, AABox.getCPtr(box));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersects(Plane plane) {
    bool ret = AnyCADPINVOKE.Sphere_intersects__SWIG_2(swigCPtr, Plane.getCPtr(plane));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersects(Vector3 v) {
    bool ret = AnyCADPINVOKE.Sphere_intersects__SWIG_3(swigCPtr, Vector3.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void merge(Sphere oth) {
    AnyCADPINVOKE.Sphere_merge(swigCPtr, Sphere.getCPtr(oth));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void transform(Matrix4 trf) {
    AnyCADPINVOKE.Sphere_transform(swigCPtr, Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
