/*
 * Wraps a native helper whose static ComputeVertexNormals works on a BufferGeometry and reports
 * success as a bool, rethrowing any exception the native side left pending.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;

public class NormalCalculator : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NormalCalculator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NormalCalculator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same release with disposing set to false. Dispose(true) then suppresses
  /// the finalizer, and the cleared ownership flag prevents a second delete.
  /// </summary>
  ~NormalCalculator() {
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
          AnyCADPINVOKE.delete_NormalCalculator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static, so no instance is needed; a null geometry is passed to native code as a zero pointer.
  /// </summary>
  public static bool ComputeVertexNormals(BufferGeometry pGeometry) {
    bool ret = AnyCADPINVOKE.NormalCalculator_ComputeVertexNormals(BufferGeometry.getCPtr(pGeometry));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NormalCalculator() : this(AnyCADPINVOKE.new_NormalCalculator(), true) {
  }

}

}
