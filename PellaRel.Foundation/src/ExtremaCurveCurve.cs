/*
 * Runs a native extrema computation between two curve shapes. Initialize passes both shapes and
 * returns the native success flag, and the count and index-based getters then read results held by
 * the native object. Only Initialize checks for a pending native exception. Each point getter
 * returns a new owning GPnt.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ExtremaCurveCurve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExtremaCurveCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtremaCurveCurve() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ExtremaCurveCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owned native object with no curves set; Initialize supplies them.
  /// </summary>
  public ExtremaCurveCurve() : this(AnyCADPINVOKE.new_ExtremaCurveCurve(), true) {
  }

  public bool Initialize(TopoShape curve1, TopoShape curve2) {
    // Null shapes are passed as null pointers through getCPtr.
    bool ret = AnyCADPINVOKE.ExtremaCurveCurve_Initialize(swigCPtr, TopoShape.getCPtr(curve1), TopoShape.getCPtr(curve2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetPointCount() {
    int ret = AnyCADPINVOKE.ExtremaCurveCurve_GetPointCount(swigCPtr);
    return ret;
  }

  public GPnt GetPoint1(int idx) {
    // idx is forwarded unchanged, and this wrapper does no range check against GetPointCount.
    GPnt ret = new GPnt(AnyCADPINVOKE.ExtremaCurveCurve_GetPoint1(swigCPtr, idx), true);
    return ret;
  }

  public GPnt GetPoint2(int idx) {
    GPnt ret = new GPnt(AnyCADPINVOKE.ExtremaCurveCurve_GetPoint2(swigCPtr, idx), true);
    return ret;
  }

  public double GetParameter1(int idx) {
    double ret = AnyCADPINVOKE.ExtremaCurveCurve_GetParameter1(swigCPtr, idx);
    return ret;
  }

  public double GetParameter2(int idx) {
    double ret = AnyCADPINVOKE.ExtremaCurveCurve_GetParameter2(swigCPtr, idx);
    return ret;
  }

  public double GetSquareDistance(int idx) {
    // This is a squared value, so take Math.Sqrt for the distance: 9.0 gives 3.0.
    double ret = AnyCADPINVOKE.ExtremaCurveCurve_GetSquareDistance(swigCPtr, idx);
    return ret;
  }

  public bool IsParallel() {
    bool ret = AnyCADPINVOKE.ExtremaCurveCurve_IsParallel(swigCPtr);
    return ret;
  }

}

}
