/*
 * Wraps a native volume made of a list of planes and the side counted as outside, and tests it
 * against boxes, spheres and rays through native calls. Construction uses either the native
 * default or a given outside side. The planes and outside properties read and write the native
 * object directly, without the pending-exception check that the intersects methods perform.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class BoundedVolume : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BoundedVolume(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BoundedVolume obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BoundedVolume() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_BoundedVolume(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter wraps the native list with ownership false, so disposing the returned PlaneList
  /// does not free the planes; the list stays owned on the native side.
  /// </summary>
  public PlaneList planes {
    set {
      AnyCADPINVOKE.BoundedVolume_planes_set(swigCPtr, PlaneList.getCPtr(value));
    } 
    get {
      IntPtr cPtr = AnyCADPINVOKE.BoundedVolume_planes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new PlaneList(cPtr, false);
    } 
  }

  /// <summary>
  /// Stored natively as an int, so the value is cast in both directions.
  /// </summary>
  public EnumPlaneSide outside {
    set {
      AnyCADPINVOKE.BoundedVolume_outside_set(swigCPtr, (int)value);
    } 
    get {
      return (EnumPlaneSide)AnyCADPINVOKE.BoundedVolume_outside_get(swigCPtr);
    } 
  }

  public BoundedVolume() : this(AnyCADPINVOKE.new_BoundedVolume__SWIG_0(), true) {
  }

  public BoundedVolume(EnumPlaneSide theOutside) : this(AnyCADPINVOKE.new_BoundedVolume__SWIG_1((int)theOutside), true) {
  }

  public bool intersects(AABox box) {
    bool ret = AnyCADPINVOKE.BoundedVolume_intersects__SWIG_0(swigCPtr, AABox.getCPtr(box));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersects(Sphere sphere) {
    bool ret = AnyCADPINVOKE.BoundedVolume_intersects__SWIG_1(swigCPtr, Sphere.getCPtr(sphere));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the bool overloads, returns a new owning RayIntersect that is never null, holding the
  /// native result.
  /// </summary>
  public RayIntersect intersects(Ray ray) {
    RayIntersect ret = new RayIntersect(AnyCADPINVOKE.BoundedVolume_intersects__SWIG_2(swigCPtr, Ray.getCPtr(ray)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
