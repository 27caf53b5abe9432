/*
 * Wraps a native B-spline curve, held as an IntPtr, and exposes read-only queries on it: flags,
 * degree, knots with their multiplicities, poles and weights. Every query passes the stored handle
 * to a matching AnyCADPINVOKE function. If SWIGPendingException.Pending is then set, it throws
 * whatever Retrieve returns, so errors raised on the native side surface as managed exceptions.
 * Dispose or the finalizer clears the handle once, and passes it to delete_GBSplineCurve only when
 * this wrapper owns it.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class GBSplineCurve : IDisposable {
  /// <summary>
  /// Pairs the pointer with this wrapper so the wrapper stays reachable while a native call using
  /// it runs; it holds a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn; Dispose hands the pointer to delete_GBSplineCurve only when this is true.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GBSplineCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GBSplineCurve obj) {
    // A null wrapper yields a zero handle instead of throwing, so null arguments reach native
    // calls as IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GBSplineCurve() {
    // Reached only when Dispose() was not called, because that call suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Under the lock only the first disposal sees a nonzero handle, so repeated or concurrent
    // calls do nothing further.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Cleared before the delete call so the same pointer cannot be deleted twice.
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_GBSplineCurve(swigCPtr);
        }
        // Zeroed whether or not the pointer was owned, so a disposed wrapper passes only
        // IntPtr.Zero to later calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool IsClosed() {
    bool ret = AnyCADPINVOKE.GBSplineCurve_IsClosed(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPeriodic() {
    bool ret = AnyCADPINVOKE.GBSplineCurve_IsPeriodic(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRational() {
    bool ret = AnyCADPINVOKE.GBSplineCurve_IsRational(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Degree() {
    int ret = AnyCADPINVOKE.GBSplineCurve_Degree(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbKnots() {
    int ret = AnyCADPINVOKE.GBSplineCurve_NbKnots(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList Knots() {
    // Built with true as its ownership flag, as are the other list getters; Pole passes false
    // instead.
    DoubleList ret = new DoubleList(AnyCADPINVOKE.GBSplineCurve_Knots(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Knot(int idx) {
    // idx goes to the native call unchecked; no managed range test is made.
    double ret = AnyCADPINVOKE.GBSplineCurve_Knot(swigCPtr, idx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Int32List Multiplicities() {
    Int32List ret = new Int32List(AnyCADPINVOKE.GBSplineCurve_Multiplicities(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Multiplicity(int idx) {
    int ret = AnyCADPINVOKE.GBSplineCurve_Multiplicity(swigCPtr, idx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoles() {
    int ret = AnyCADPINVOKE.GBSplineCurve_NbPoles(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPntList Poles() {
    GPntList ret = new GPntList(AnyCADPINVOKE.GBSplineCurve_Poles(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt Pole(int idx) {
    GPnt ret = new GPnt(AnyCADPINVOKE.GBSplineCurve_Pole(swigCPtr, idx), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleList Weights() {
    DoubleList ret = new DoubleList(AnyCADPINVOKE.GBSplineCurve_Weights(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Weight(int idx) {
    double ret = AnyCADPINVOKE.GBSplineCurve_Weight(swigCPtr, idx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
