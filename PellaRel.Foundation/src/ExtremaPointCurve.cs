/*
 * Runs a native extrema computation between an edge shape and a point, given either as a GPnt or
 * as a TopoShape. Initialize returns the native success flag. Indexed getters then read each
 * result's point, parameter, squared distance and minimum flag. Separate getters return the
 * minimum directly, without an index. Only the Initialize overloads check for pending native
 * exceptions.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ExtremaPointCurve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExtremaPointCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExtremaPointCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtremaPointCurve() {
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
          AnyCADPINVOKE.delete_ExtremaPointCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owned native object, and Initialize then supplies the edge and the point.
  /// </summary>
  public ExtremaPointCurve() : this(AnyCADPINVOKE.new_ExtremaPointCurve(), true) {
  }

  /// <summary>
  /// The point as a GPnt; the overload below takes it as a shape, and each maps to its own native
  /// entry point.
  /// </summary>
  public bool Initialize(TopoShape edge, GPnt pt) {
    bool ret = AnyCADPINVOKE.ExtremaPointCurve_Initialize__SWIG_0(swigCPtr, TopoShape.getCPtr(edge), GPnt.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Initialize(TopoShape edge, TopoShape pt) {
    bool ret = AnyCADPINVOKE.ExtremaPointCurve_Initialize__SWIG_1(swigCPtr, TopoShape.getCPtr(edge), TopoShape.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetPointCount() {
    int ret = AnyCADPINVOKE.ExtremaPointCurve_GetPointCount(swigCPtr);
    return ret;
  }

  public bool IsMin(int idx) {
    // A per-result flag, read by index like the other indexed getters, with no range check in this
    // wrapper.
    bool ret = AnyCADPINVOKE.ExtremaPointCurve_IsMin(swigCPtr, idx);
    return ret;
  }

  public GPnt GetPoint(int idx) {
    GPnt ret = new GPnt(AnyCADPINVOKE.ExtremaPointCurve_GetPoint(swigCPtr, idx), true);
    return ret;
  }

  public double GetParameter(int idx) {
    double ret = AnyCADPINVOKE.ExtremaPointCurve_GetParameter(swigCPtr, idx);
    return ret;
  }

  public double GetSquareDistance(int idx) {
    // This is a squared value: 2.25 gives a distance of 1.5 after Math.Sqrt.
    double ret = AnyCADPINVOKE.ExtremaPointCurve_GetSquareDistance(swigCPtr, idx);
    return ret;
  }

  public double GetMinimumSquareDistance() {
    // Takes no index, so the caller does not need to loop over GetPointCount to find the minimum.
    double ret = AnyCADPINVOKE.ExtremaPointCurve_GetMinimumSquareDistance(swigCPtr);
    return ret;
  }

  public GPnt GetMinimumDistancePoint() {
    // Returns a new owning GPnt on each call.
    GPnt ret = new GPnt(AnyCADPINVOKE.ExtremaPointCurve_GetMinimumDistancePoint(swigCPtr), true);
    return ret;
  }

  public double GetMinimumDistanceParameter() {
    double ret = AnyCADPINVOKE.ExtremaPointCurve_GetMinimumDistanceParameter(swigCPtr);
    return ret;
  }

}

}
