/*
 * Wraps a native extrema search between two TopoShape objects behind a disposable handle. Callers
 * call an Initialize overload with both shapes and a tolerance, then read the minimum distance,
 * the solution count and, per index, the matching points, support shapes and edge or face
 * parameters. Every call passes the same handle, so all results come from state kept in the native
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class ExtremaShapeShape : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot free
  /// the object while a call is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExtremaShapeShape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExtremaShapeShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtremaShapeShape() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the ownership flag before the delete and zeroing the handle after it make repeated
  /// Dispose calls do nothing, and the lock stops two threads from both reaching the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ExtremaShapeShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ExtremaShapeShape() : this(AnyCADPINVOKE.new_ExtremaShapeShape(), true) {
  }

  public bool Initialize(TopoShape shape1, TopoShape shape2, double tol, EnumExtremaType type) {
    // The enum goes over as its int value, so its numbering must match the native side; an error
    // raised natively is stored as pending and rethrown here after the call returns.
    bool ret = AnyCADPINVOKE.ExtremaShapeShape_Initialize__SWIG_0(swigCPtr, TopoShape.getCPtr(shape1), TopoShape.getCPtr(shape2), tol, (int)type);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Initialize(TopoShape shape1, TopoShape shape2, double tol) {
    bool ret = AnyCADPINVOKE.ExtremaShapeShape_Initialize__SWIG_1(swigCPtr, TopoShape.getCPtr(shape1), TopoShape.getCPtr(shape2), tol);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMinimumDistance() {
    return AnyCADPINVOKE.ExtremaShapeShape_GetMinimumDistance(swigCPtr);
  }

  public bool IsInnerSolution() {
    return AnyCADPINVOKE.ExtremaShapeShape_IsInnerSolution(swigCPtr);
  }

  public int GetPointCount() {
    return AnyCADPINVOKE.ExtremaShapeShape_GetPointCount(swigCPtr);
  }

  public GPnt GetPointOnShape1(int idx) {
    return new GPnt(AnyCADPINVOKE.ExtremaShapeShape_GetPointOnShape1(swigCPtr, idx), false);
  }

  public GPnt GetPointOnShape2(int idx) {
    return new GPnt(AnyCADPINVOKE.ExtremaShapeShape_GetPointOnShape2(swigCPtr, idx), false);
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the shape wrapper is created as the owner of what it
  /// receives.
  /// </summary>
  public TopoShape GetSupportShape1(int N) {
    IntPtr cPtr = AnyCADPINVOKE.ExtremaShapeShape_GetSupportShape1(swigCPtr, N);
    return (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
  }

  public TopoShape GetSupportShape2(int N) {
    IntPtr cPtr = AnyCADPINVOKE.ExtremaShapeShape_GetSupportShape2(swigCPtr, N);
    return (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
  }

  public double GetParameterOnEdgeS1(int N) {
    return AnyCADPINVOKE.ExtremaShapeShape_GetParameterOnEdgeS1(swigCPtr, N);
  }

  public double GetParameterOnEdgeS2(int N) {
    return AnyCADPINVOKE.ExtremaShapeShape_GetParameterOnEdgeS2(swigCPtr, N);
  }

  public GXY GetParameterOnFaceS1(int N) {
    return new GXY(AnyCADPINVOKE.ExtremaShapeShape_GetParameterOnFaceS1(swigCPtr, N), true);
  }

  public GXY GetParameterOnFaceS2(int N) {
    return new GXY(AnyCADPINVOKE.ExtremaShapeShape_GetParameterOnFaceS2(swigCPtr, N), true);
  }

}

}
