/*
 * Holds a point with its U and V parameters as a native object behind a disposable handle. It is
 * built either empty or from a GPnt and two parameters, and read back through three getters. It
 * also appears as each half of an ExtremaSurfacePointPair, whose getters wrap it without
 * ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class ExtremaSurfacePoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExtremaSurfacePoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExtremaSurfacePoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtremaSurfacePoint() {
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
          AnyCADPINVOKE.delete_ExtremaSurfacePoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ExtremaSurfacePoint() : this(AnyCADPINVOKE.new_ExtremaSurfacePoint__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor has stored an owned handle, so
  /// if it throws, the wrapper is left for the finalizer, which deletes the native object.
  /// </summary>
  public ExtremaSurfacePoint(GPnt pt, double paramU, double paramV) : this(AnyCADPINVOKE.new_ExtremaSurfacePoint__SWIG_1(GPnt.getCPtr(pt), paramU, paramV), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt GetPoint() {
    return new GPnt(AnyCADPINVOKE.ExtremaSurfacePoint_GetPoint(swigCPtr), false);
  }

  public double GetParameterU() {
    return AnyCADPINVOKE.ExtremaSurfacePoint_GetParameterU(swigCPtr);
  }

  public double GetParameterV() {
    return AnyCADPINVOKE.ExtremaSurfacePoint_GetParameterV(swigCPtr);
  }

}

}
