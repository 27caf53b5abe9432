/*
 * Holds a native record of one point plus a list of vectors, reached through a handle that is
 * released once, on Dispose or finalization, when this wrapper owns it. The getters hand back
 * wrappers that do not own their native data, and the setters pass the argument's handle to the
 * native side. Each call rethrows any pending native error.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class DerivativeValues : global::System.IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public DerivativeValues(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DerivativeValues obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DerivativeValues() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete, so a repeated Dispose, or the finalizer
        // after it, deletes nothing.
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_DerivativeValues(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DerivativeValues() : this(AnyCADPINVOKE.new_DerivativeValues(), true) {
  }

  public GPnt GetPoint() {
    // Ownership is false, so this point wrapper never deletes native memory on dispose; GetVectors
    // returns its list the same way.
    GPnt ret = new GPnt(AnyCADPINVOKE.DerivativeValues_GetPoint(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPoint(GPnt val) {
    AnyCADPINVOKE.DerivativeValues_SetPoint(swigCPtr, GPnt.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GVecList GetVectors() {
    GVecList ret = new GVecList(AnyCADPINVOKE.DerivativeValues_GetVectors(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddVector(GVec vec) {
    // A null vec reaches the native side as a zero pointer through getCPtr.
    AnyCADPINVOKE.DerivativeValues_AddVector(swigCPtr, GVec.getCPtr(vec));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
