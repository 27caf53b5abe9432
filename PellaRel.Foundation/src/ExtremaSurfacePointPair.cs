/*
 * Couples two ExtremaSurfacePoint values in one native pair object. The constructor hands both
 * point handles to native code and owns the resulting pair. GetPoint1 and GetPoint2 return
 * wrappers built with ownership false, so disposing those point wrappers never deletes native
 * memory; freeing it is left to the pair's own Dispose or finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class ExtremaSurfacePointPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExtremaSurfacePointPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExtremaSurfacePointPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtremaSurfacePointPair() {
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
          AnyCADPINVOKE.delete_ExtremaSurfacePointPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null point becomes a zero handle through getCPtr; any native error is rethrown only after
  /// this wrapper already holds the owned pair.
  /// </summary>
  public ExtremaSurfacePointPair(ExtremaSurfacePoint p1, ExtremaSurfacePoint p2) : this(AnyCADPINVOKE.new_ExtremaSurfacePointPair(ExtremaSurfacePoint.getCPtr(p1), ExtremaSurfacePoint.getCPtr(p2)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ExtremaSurfacePoint GetPoint1() {
    return new ExtremaSurfacePoint(AnyCADPINVOKE.ExtremaSurfacePointPair_GetPoint1(swigCPtr), false);
  }

  public ExtremaSurfacePoint GetPoint2() {
    return new ExtremaSurfacePoint(AnyCADPINVOKE.ExtremaSurfacePointPair_GetPoint2(swigCPtr), false);
  }

}

}
