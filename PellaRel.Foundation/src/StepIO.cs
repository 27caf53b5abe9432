/*
 * Loads and saves shapes by file name through static native calls. Open returns the loaded
 * TopoShape, or null when the native side yields a zero pointer. Save returns the native bool
 * result, and every call rethrows any exception the native side left pending.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class StepIO : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StepIO(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepIO obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepIO() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owning wrapper cannot be released here: Dispose throws MethodAccessException instead of
  /// deleting, while a non-owning one just zeroes its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// useSystemUnit is forwarded to the native reader; the one-argument overload calls a separate
  /// native entry point without it.
  /// </summary>
  public static TopoShape Open(string fileName, bool useSystemUnit) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.StepIO_Open__SWIG_0(fileName, useSystemUnit);
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Open(string fileName) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.StepIO_Open__SWIG_1(fileName);
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null shape is passed as a zero pointer, and the returned bool is the native result.
  /// </summary>
  public static bool Save(TopoShape shape, string fileName) {
    bool ret = AnyCADPINVOKE.StepIO_Save(TopoShape.getCPtr(shape), fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
