/*
 * Static file input and output for TopoShape. Open and Save each have a string overload and a Path
 * overload, and Open can also take a useSystemUnit flag. Open returns an owning TopoShape, or null
 * when the native side yields no shape, and Save returns the native success flag; both rethrow
 * native errors left pending.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ShapeIO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ShapeIO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeIO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeIO() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An instance that owns its native object cannot release it: the ownership flag is cleared and a
  /// MethodAccessException is thrown, leaving the handle set. Non-owning instances are only
  /// forgotten.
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

  /// <summary>
  /// Each Open overload goes to its own native entry point; the string and Path forms are not
  /// routed through each other.
  /// </summary>
  public static TopoShape Open(string fileName, bool useSystemUnit) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeIO_Open__SWIG_0(fileName, useSystemUnit);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Open(string fileName) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeIO_Open__SWIG_1(fileName);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A false result from the native side is returned as is; only a pending native error becomes an
  /// exception.
  /// </summary>
  public static bool Save(TopoShape shape, string fileName) {
    bool ret = AnyCADPINVOKE.ShapeIO_Save__SWIG_0(TopoShape.getCPtr(shape), fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Open(Path fileName, bool useSystemUnit) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeIO_Open__SWIG_2(Path.getCPtr(fileName), useSystemUnit);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoShape Open(Path fileName) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeIO_Open__SWIG_3(Path.getCPtr(fileName));
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Save(TopoShape shape, Path fileName) {
    bool ret = AnyCADPINVOKE.ShapeIO_Save__SWIG_1(TopoShape.getCPtr(shape), Path.getCPtr(fileName));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
