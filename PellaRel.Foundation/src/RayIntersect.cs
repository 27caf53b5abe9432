/*
 * Wraps a native pair of a bool and a float, the type that the ray intersection tests return. It
 * provides read-write access to both fields and a copy constructor, and deletes the native pair
 * once when it owns it.
 */
using System;

namespace PellaRel.Foundation {

public class RayIntersect : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RayIntersect(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(RayIntersect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RayIntersect() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Single-delete pattern: the flag is cleared before the delete, and the handle is zeroed
  /// afterwards so repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_RayIntersect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public RayIntersect() : this(AnyCADPINVOKE.new_RayIntersect__SWIG_0(), true) {
  }

  public RayIntersect(bool first, float second) : this(AnyCADPINVOKE.new_RayIntersect__SWIG_1(first, second), true) {
  }

  /// <summary>
  /// Copies another pair into a new owned native pair; a null argument becomes a zero pointer
  /// through getCPtr, and a native error is rethrown.
  /// </summary>
  public RayIntersect(RayIntersect other) : this(AnyCADPINVOKE.new_RayIntersect__SWIG_2(RayIntersect.getCPtr(other)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool first {
    set {
      // The field accessors read and write the native pair directly, with no pending-exception
      // check.
      AnyCADPINVOKE.RayIntersect_first_set(swigCPtr, value);
    } get {
      bool ret = AnyCADPINVOKE.RayIntersect_first_get(swigCPtr);
      return ret;
    } 
  }

  public float second {
    set {
      AnyCADPINVOKE.RayIntersect_second_set(swigCPtr, value);
    } get {
      float ret = AnyCADPINVOKE.RayIntersect_second_get(swigCPtr);
      return ret;
    } 
  }
}

}
