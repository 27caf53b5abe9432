/*
 * Intersects one face, fixed at construction with a tolerance, against a line or an edge. Perform
 * sends the curve to the native object and reports success. The query methods pass only the handle
 * and an index, so the count, the U, V and W parameters and the points they return come from state
 * held natively, such as that left by Perform. Instersect is a one-shot static form that returns
 * an owned list of points without needing an instance.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class FaceIntersector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FaceIntersector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FaceIntersector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FaceIntersector() {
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
          AnyCADPINVOKE.delete_FaceIntersector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native intersector is created and owned before the exception check, so a throw here leaves
  /// cleanup to the finalizer.
  /// </summary>
  public FaceIntersector(TopoShape face, double tolerance) : this(AnyCADPINVOKE.new_FaceIntersector(TopoShape.getCPtr(face), tolerance), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsValid() {
    return AnyCADPINVOKE.FaceIntersector_IsValid(swigCPtr);
  }

  /// <summary>
  /// smallestP and highestP are passed to native code unchanged; their order is not checked on this
  /// side.
  /// </summary>
  public bool Perform(GLin line, double smallestP, double highestP) {
    bool ret = AnyCADPINVOKE.FaceIntersector_Perform__SWIG_0(swigCPtr, GLin.getCPtr(line), smallestP, highestP);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Perform(TopoShape edge) {
    bool ret = AnyCADPINVOKE.FaceIntersector_Perform__SWIG_1(swigCPtr, TopoShape.getCPtr(edge));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel() {
    return AnyCADPINVOKE.FaceIntersector_IsParallel(swigCPtr);
  }

  public int GetPointCount() {
    return AnyCADPINVOKE.FaceIntersector_GetPointCount(swigCPtr);
  }

  public double UParameter(int idx) {
    return AnyCADPINVOKE.FaceIntersector_UParameter(swigCPtr, idx);
  }

  public double VParameter(int idx) {
    return AnyCADPINVOKE.FaceIntersector_VParameter(swigCPtr, idx);
  }

  public double WParameter(int idx) {
    return AnyCADPINVOKE.FaceIntersector_WParameter(swigCPtr, idx);
  }

  /// <summary>
  /// The returned point is wrapped with ownership false, unlike the list from Instersect, which is
  /// wrapped as owned.
  /// </summary>
  public GPnt GetPoint(int idx) {
    return new GPnt(AnyCADPINVOKE.FaceIntersector_GetPoint(swigCPtr, idx), false);
  }

  public static GPntList Instersect(TopoShape face, TopoShape edge) {
    GPntList ret = new GPntList(AnyCADPINVOKE.FaceIntersector_Instersect(TopoShape.getCPtr(face), TopoShape.getCPtr(edge)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
