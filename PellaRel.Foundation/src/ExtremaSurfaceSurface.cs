/*
 * Runs a native extrema search between two surfaces given as TopoShape objects, each with its own
 * tolerance. After Initialize, each index yields an owned ExtremaSurfacePointPair from GetPoint
 * and a value from GetSquareDistance; indices go to native code without a range check here.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class ExtremaSurfaceSurface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExtremaSurfaceSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExtremaSurfaceSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtremaSurfaceSurface() {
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
          AnyCADPINVOKE.delete_ExtremaSurfaceSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ExtremaSurfaceSurface() : this(AnyCADPINVOKE.new_ExtremaSurfaceSurface(), true) {
  }

  /// <summary>
  /// tolS1 and tolS2 travel with s1 and s2 in that order, so swapping the shapes without swapping
  /// the tolerances changes the request.
  /// </summary>
  public bool Initialize(TopoShape s1, TopoShape s2, double tolS1, double tolS2) {
    bool ret = AnyCADPINVOKE.ExtremaSurfaceSurface_Initialize(swigCPtr, TopoShape.getCPtr(s1), TopoShape.getCPtr(s2), tolS1, tolS2);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetPointCount() {
    return AnyCADPINVOKE.ExtremaSurfaceSurface_GetPointCount(swigCPtr);
  }

  public ExtremaSurfacePointPair GetPoint(int idx) {
    // Each call wraps a new owned pair, so each result needs its own Dispose; the points read from
    // it do not own their data.
    return new ExtremaSurfacePointPair(AnyCADPINVOKE.ExtremaSurfaceSurface_GetPoint(swigCPtr, idx), true);
  }

  public double GetSquareDistance(int idx) {
    return AnyCADPINVOKE.ExtremaSurfaceSurface_GetSquareDistance(swigCPtr, idx);
  }

  public bool IsParallel() {
    return AnyCADPINVOKE.ExtremaSurfaceSurface_IsParallel(swigCPtr);
  }

}

}
