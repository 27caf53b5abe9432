/*
 * Reads and writes TopoShape files through two static native calls; instances only hold a pointer.
 * Open yields null when the native side returns no shape, and Save passes the native result back.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class BrepIO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BrepIO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BrepIO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BrepIO() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owning wrapper cannot release its native object. Disposal clears the flag, then throws
  /// MethodAccessException before the handle is reset, so a later call finds the flag false and
  /// only zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static TopoShape Open(string fileName) {
    IntPtr cPtr = AnyCADPINVOKE.BrepIO_Open(fileName);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged, unless a pending native exception is thrown in its place.
  /// </summary>
  public static bool Save(TopoShape shape, string fileName) {
    bool ret = AnyCADPINVOKE.BrepIO_Save(TopoShape.getCPtr(shape), fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
