/*
 * Holds a native object with one 2D point and a list of 2D vectors, wrapped by a handle. Reads
 * return non-owning wrappers, writes forward the argument's handle, and each native call is
 * followed by a check that rethrows any native error. The native object is deleted at most once,
 * and only when owned.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class DerivativeValues2d : global::System.IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public DerivativeValues2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    // HandleRef ties the wrapper's lifetime to the pointer, so the finalizer cannot run while a
    // native call is using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DerivativeValues2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DerivativeValues2d() {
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
          AnyCADPINVOKE.delete_DerivativeValues2d(swigCPtr);
        }
        // The handle is zeroed even when it is not owned, so later calls pass a zero pointer
        // instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DerivativeValues2d() : this(AnyCADPINVOKE.new_DerivativeValues2d(), true) {
  }

  public GPnt2d GetPoint() {
    GPnt2d ret = new GPnt2d(AnyCADPINVOKE.DerivativeValues2d_GetPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPoint(GPnt2d val) {
    AnyCADPINVOKE.DerivativeValues2d_SetPoint(swigCPtr, GPnt2d.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVec2dList GetVectors() {
    // The list wrapper does not own its native list, so disposing it frees nothing.
    GVec2dList ret = new GVec2dList(AnyCADPINVOKE.DerivativeValues2d_GetVectors(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddVector(GVec2d vec) {
    AnyCADPINVOKE.DerivativeValues2d_AddVector(swigCPtr, GVec2d.getCPtr(vec));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
