/*
 * Loads and saves shapes by file name through static native calls, with a static Deflection value
 * read and written directly on the native side. Disposing an owning instance throws rather than
 * freeing, so callers go through the static members.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class StlIO : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StlIO(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StlIO obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StlIO() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Throws MethodAccessException for an owning wrapper, and only zeroes the handle for a
  /// non-owning one.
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
  /// Static and tied to no instance, so a value set here is what every later read in the process
  /// returns.
  /// </summary>
  public static double Deflection {
    set {
      AnyCADPINVOKE.StlIO_Deflection_set(value);
    } 
    get {
      return AnyCADPINVOKE.StlIO_Deflection_get();
    } 
  }

  /// <summary>
  /// A zero native pointer yields null instead of a shape, so check the result before use.
  /// </summary>
  public static TopoShape Open(string fileName) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.StlIO_Open(fileName);
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Save(TopoShape shape, string fileName) {
    bool ret = AnyCADPINVOKE.StlIO_Save(TopoShape.getCPtr(shape), fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
