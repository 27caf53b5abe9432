/*
 * Reads and writes IGES files through static methods that pass the file name to native code and
 * rethrow any exception it left pending. Open returns a TopoShape wrapper that owns its native
 * shape, or null when native code returns a zero pointer. Save returns the native success flag.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class IgesIO : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IgesIO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IgesIO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IgesIO() {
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
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static TopoShape Open(string fileName) {
    // Ownership of the returned shape passes to the wrapper, so disposing it deletes the native
    // shape.
    IntPtr cPtr = AnyCADPINVOKE.IgesIO_Open(fileName); TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Save(TopoShape shape, string fileName) {
    bool ret = AnyCADPINVOKE.IgesIO_Save(TopoShape.getCPtr(shape), fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
