/*
 * Gives managed access to a native solver factory, reached through the static Instance method. The
 * factory creates IkSolver objects by name and returns a StringList from List. Instance wraps the
 * native pointer as not owned, so disposing that wrapper never deletes the factory. Each call to
 * Instance makes a new wrapper around whatever pointer the native side returns.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class IkSolverFactory : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stays false for wrappers made by Instance, so Dispose only zeroes their handle.
  /// </summary>
  protected bool swigCMemOwn;

  public IkSolverFactory(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IkSolverFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IkSolverFactory() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_IkSolverFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static IkSolverFactory Instance() {
    // Ownership false: the factory is not deleted when this wrapper is disposed or finalized.
    IkSolverFactory ret = new IkSolverFactory(AnyCADPINVOKE.IkSolverFactory_Instance(), false);
    return ret;
  }

  public IkSolver Create(string name) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.IkSolverFactory_Create(swigCPtr, name);
    // The caller's IkSolver owns the created solver, and a zero pointer gives null. A stored
    // native error is rethrown after wrapping.
    IkSolver ret = (cPtr == global::System.IntPtr.Zero) ? null : new IkSolver(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringList List() {
    // Always wrapped as an owning list, never null.
    StringList ret = new StringList(AnyCADPINVOKE.IkSolverFactory_List(swigCPtr), true);
    return ret;
  }

}

}
