/*
 * Wraps a native shape-analysis object in a HandleRef and offers two static native calls: one
 * tests whether two edges overlap within a tolerance, and one unwraps a face into a shape list.
 * Each static call passes on the shapes' native handles and then rethrows any exception the native
 * side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {
  public class ShapeAnalysisTool : IDisposable {
    public ShapeAnalysisTool(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ShapeAnalysisTool obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ShapeAnalysisTool() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The native pointer is released at most once, because the handle is zeroed afterward and a
    /// second Dispose or the finalizer then finds IntPtr.Zero. The native delete runs only when
    /// this wrapper owns the memory.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            AnyCADPINVOKE.delete_ShapeAnalysisTool(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public static bool CheckEdgeOverlapping(TopoShape edge1, TopoShape edge2, double tol) {
      bool ret = AnyCADPINVOKE.ShapeAnalysisTool_CheckEdgeOverlapping(TopoShape.getCPtr(edge1), TopoShape.getCPtr(edge2), tol);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TopoShapeList Unwrap(TopoShape face) {
      TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.ShapeAnalysisTool_Unwrap(TopoShape.getCPtr(face)), true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
  }
}
