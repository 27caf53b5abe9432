/*
 * Wraps a native intersector bound at construction to one shape and one tolerance. Perform
 * intersects it with a line limited by smallestP and highestP, or with an edge shape, and returns
 * the native success flag. The resulting points are then read by int index through GetPointCount,
 * GetPoint and the U, V and W parameter accessors.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ShapeIntersector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ShapeIntersector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeIntersector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeIntersector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ShapeIntersector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper. A pending native error is thrown
  /// only after the handle has been stored, so the finalizer can still release the object.
  /// </summary>
  public ShapeIntersector(TopoShape shape, double tolerance) : this(AnyCADPINVOKE.new_ShapeIntersector(TopoShape.getCPtr(shape), tolerance), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsValid() {
    return AnyCADPINVOKE.ShapeIntersector_IsValid(swigCPtr);
  }

  /// <summary>
  /// smallestP and highestP are passed to the native side without any check in the wrapper.
  /// </summary>
  public bool Perform(GLin line, double smallestP, double highestP) {
    bool ret = AnyCADPINVOKE.ShapeIntersector_Perform__SWIG_0(swigCPtr, GLin.getCPtr(line), smallestP, highestP);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Perform(TopoShape edge) {
    bool ret = AnyCADPINVOKE.ShapeIntersector_Perform__SWIG_1(swigCPtr, TopoShape.getCPtr(edge));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetPointCount() {
    return AnyCADPINVOKE.ShapeIntersector_GetPointCount(swigCPtr);
  }

  public double UParameter(int idx) {
    return AnyCADPINVOKE.ShapeIntersector_UParameter(swigCPtr, idx);
  }

  public double VParameter(int idx) {
    return AnyCADPINVOKE.ShapeIntersector_VParameter(swigCPtr, idx);
  }

  public double WParameter(int idx) {
    return AnyCADPINVOKE.ShapeIntersector_WParameter(swigCPtr, idx);
  }

  public GPnt GetPoint(int idx) {
    // The returned point wrapper does not own its native point.
    return new GPnt(AnyCADPINVOKE.ShapeIntersector_GetPoint(swigCPtr, idx), false);
  }

}

}
