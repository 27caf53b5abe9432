/*
 * Exposes static native projection operations: curves onto planes, curves and points onto
 * surfaces, points onto curves, and wires onto shapes. Each method turns its managed arguments
 * into handles with getCPtr and makes one AnyCADPINVOKE call. It then wraps a non-zero result
 * pointer in a new owning wrapper and rethrows any pending native exception. A zero result pointer
 * comes back as null, so callers must check the result and Dispose non-null ones to free the
 * native memory. The instance side holds only a handle and an ownership flag and disposes like the
 * other wrappers here.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class ProjectionTool : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag is protected, unlike ProjSurfaceResult's private one, so subclasses can read or
  /// clear it. While it is true, Dispose deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public ProjectionTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ProjectionTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProjectionTool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock. The ownership flag is cleared before the native delete and the handle is
  /// zeroed after it, so a second Dispose or the finalizer finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ProjectionTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static TopoShape ProjectOnPlane(TopoShape curve, GPnt planePosition, GDir planeDir, GDir projDir, bool keepParams) {
    // Overloads with fewer arguments call distinct native entry points. What an omitted projDir or
    // keepParams means is decided on the native side, not here.
    IntPtr cPtr = AnyCADPINVOKE.ProjectionTool_ProjectOnPlane__SWIG_0(TopoShape.getCPtr(curve), GPnt.getCPtr(planePosition), GDir.getCPtr(planeDir), GDir.getCPtr(projDir), keepParams);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    // This check runs after the result is wrapped. If an exception is pending, the new wrapper is
    // never returned and is left to the garbage collector.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape ProjectOnPlane(TopoShape curve, GPnt planePosition, GDir planeDir, GDir projDir) {
    IntPtr cPtr = AnyCADPINVOKE.ProjectionTool_ProjectOnPlane__SWIG_1(TopoShape.getCPtr(curve), GPnt.getCPtr(planePosition), GDir.getCPtr(planeDir), GDir.getCPtr(projDir));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape ProjectOnPlane(TopoShape curve, GPnt planePosition, GDir planeDir) {
    IntPtr cPtr = AnyCADPINVOKE.ProjectionTool_ProjectOnPlane__SWIG_2(TopoShape.getCPtr(curve), GPnt.getCPtr(planePosition), GDir.getCPtr(planeDir));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape ProjectOnSurface(TopoShape curve, TopoShape surface, bool faceBoundaries) {
    IntPtr cPtr = AnyCADPINVOKE.ProjectionTool_ProjectOnSurface__SWIG_0(TopoShape.getCPtr(curve), TopoShape.getCPtr(surface), faceBoundaries);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape ProjectOnSurface(TopoShape curve, TopoShape surface) {
    IntPtr cPtr = AnyCADPINVOKE.ProjectionTool_ProjectOnSurface__SWIG_1(TopoShape.getCPtr(curve), TopoShape.getCPtr(surface));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ProjSurfaceResult ProjectOnSurface(GPnt point, TopoShape surface, double tolerance) {
    // Unlike the curve overloads, this one returns a ProjSurfaceResult carrying a point and its u
    // and v parameters. The tolerance is passed to native code without any check.
    IntPtr cPtr = AnyCADPINVOKE.ProjectionTool_ProjectOnSurface__SWIG_2(GPnt.getCPtr(point), TopoShape.getCPtr(surface), tolerance);
    ProjSurfaceResult ret = (cPtr == IntPtr.Zero) ? null : new ProjSurfaceResult(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ProjCurveResult ProjectOnCurve(GPnt point, TopoShape curve, double tolerance) {
    IntPtr cPtr = AnyCADPINVOKE.ProjectionTool_ProjectOnCurve(GPnt.getCPtr(point), TopoShape.getCPtr(curve), tolerance);
    ProjCurveResult ret = (cPtr == IntPtr.Zero) ? null : new ProjCurveResult(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape ProjectOnShape(TopoShape wire, TopoShape shape, GDir dir) {
    // The two ProjectOnShape overloads differ only in their third argument, a GDir or a GPnt, and
    // each is sent to its own native entry point.
    IntPtr cPtr = AnyCADPINVOKE.ProjectionTool_ProjectOnShape__SWIG_0(TopoShape.getCPtr(wire), TopoShape.getCPtr(shape), GDir.getCPtr(dir));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape ProjectOnShape(TopoShape wire, TopoShape shape, GPnt pt) {
    IntPtr cPtr = AnyCADPINVOKE.ProjectionTool_ProjectOnShape__SWIG_1(TopoShape.getCPtr(wire), TopoShape.getCPtr(shape), GPnt.getCPtr(pt));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
