/*
 * Wraps a native projection-onto-surface result: a point plus its u and v parameters, each read
 * back through an AnyCADPINVOKE call on the held handle. Instances are made by the point overload
 * of ProjectionTool.ProjectOnSurface or by the two public constructors. In both cases this wrapper
 * owns the native object and deletes it on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class ProjSurfaceResult : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. It is cleared before the delete,
  /// so a repeated Dispose or a later finalizer never frees the object twice.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ProjSurfaceResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ProjSurfaceResult obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // getCPtr throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProjSurfaceResult() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_ProjSurfaceResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ProjSurfaceResult() : this(AnyCADPINVOKE.new_ProjSurfaceResult__SWIG_0(), true) {
  }

  public ProjSurfaceResult(GPnt pt, double u, double v) : this(AnyCADPINVOKE.new_ProjSurfaceResult__SWIG_1(GPnt.getCPtr(pt), u, v), true) {
    // Errors from the native constructor are queued in SWIGPendingException and rethrown here as a
    // managed exception.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt GetPoint() {
    // The point is wrapped with cMemoryOwn false, unlike the owned wrappers made by the
    // constructors and by ProjectionTool.
    GPnt ret = new GPnt(AnyCADPINVOKE.ProjSurfaceResult_GetPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetParameterU() {
    double ret = AnyCADPINVOKE.ProjSurfaceResult_GetParameterU(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetParameterV() {
    double ret = AnyCADPINVOKE.ProjSurfaceResult_GetParameterV(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
