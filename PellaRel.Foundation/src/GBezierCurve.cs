/*
 * Wraps a native Bezier curve held as an IntPtr and exposes its pole count, its pole list and
 * single poles. It follows the same handle, ownership and pending-exception pattern as
 * GBSplineCurve. Dispose clears the handle once and passes it to delete_GBezierCurve only when
 * this wrapper owns it.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GBezierCurve : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GBezierCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GBezierCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GBezierCurve() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Reset first so a second Dispose, or the finalizer after it, cannot delete the pointer
          // again.
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_GBezierCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int NbPoles() {
    int ret = AnyCADPINVOKE.GBezierCurve_NbPoles(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPntList Poles() {
    // The list is wrapped with ownership true, while Pole below wraps its point with false.
    GPntList ret = new GPntList(AnyCADPINVOKE.GBezierCurve_Poles(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt Pole(int idx) {
    // idx is passed on without any managed range check.
    GPnt ret = new GPnt(AnyCADPINVOKE.GBezierCurve_Pole(swigCPtr, idx), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
