/*
 * Runs a native extrema computation between an edge shape and a face shape. Initialize passes both
 * shapes and returns the native success flag, and the getters then read indexed results from the
 * native object. Only Initialize checks for a pending native exception. Points come back as new
 * owning GPnt wrappers, and parameters as a double on the edge and a GXY on the face.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ExtremaCurveSurface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExtremaCurveSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExtremaCurveSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtremaCurveSurface() {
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
          AnyCADPINVOKE.delete_ExtremaCurveSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owned native object, and Initialize then supplies the edge and the face.
  /// </summary>
  public ExtremaCurveSurface() : this(AnyCADPINVOKE.new_ExtremaCurveSurface(), true) {
  }

  public bool Initialize(TopoShape edge, TopoShape face) {
    // The edge goes first and the face second, each as its native pointer.
    bool ret = AnyCADPINVOKE.ExtremaCurveSurface_Initialize(swigCPtr, TopoShape.getCPtr(edge), TopoShape.getCPtr(face));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetPointCount() {
    int ret = AnyCADPINVOKE.ExtremaCurveSurface_GetPointCount(swigCPtr);
    return ret;
  }

  public bool IsParallel() {
    bool ret = AnyCADPINVOKE.ExtremaCurveSurface_IsParallel(swigCPtr);
    return ret;
  }

  public double GetSquareDistance(int idx) {
    // This is a squared value: 16.0 means a distance of 4.0 after Math.Sqrt.
    double ret = AnyCADPINVOKE.ExtremaCurveSurface_GetSquareDistance(swigCPtr, idx);
    return ret;
  }

  public GPnt GetPointOnEdge(int idx) {
    // idx is forwarded unchanged, and this wrapper checks no range.
    GPnt ret = new GPnt(AnyCADPINVOKE.ExtremaCurveSurface_GetPointOnEdge(swigCPtr, idx), true);
    return ret;
  }

  public GPnt GetPointOnFace(int idx) {
    GPnt ret = new GPnt(AnyCADPINVOKE.ExtremaCurveSurface_GetPointOnFace(swigCPtr, idx), true);
    return ret;
  }

  public double GetParameterOnEdge(int idx) {
    double ret = AnyCADPINVOKE.ExtremaCurveSurface_GetParameterOnEdge(swigCPtr, idx);
    return ret;
  }

  public GXY GetParameterOnFace(int idx) {
    // The face parameter is a two-component GXY, while the edge parameter is a single double.
    GXY ret = new GXY(AnyCADPINVOKE.ExtremaCurveSurface_GetParameterOnFace(swigCPtr, idx), true);
    return ret;
  }

}

}
