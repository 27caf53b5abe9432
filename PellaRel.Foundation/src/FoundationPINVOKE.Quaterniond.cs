/*
 * Double-precision counterpart of Quaternion that holds only constructors and w, x, y, z
 * accessors, each forwarded to AnyCADPINVOKE on the held handle. It has none of Quaternion's
 * conversions or factories. All three constructors create native objects that this wrapper owns
 * and deletes on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class Quaterniond : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Quaterniond(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Quaterniond obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Quaterniond() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls on this object run one at a time. The zeroed handle
  /// then makes any later call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Quaterniond(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Quaterniond() : this(AnyCADPINVOKE.new_Quaterniond__SWIG_0(), true) {
  }

  public Quaterniond(double s, Vector3d v) : this(AnyCADPINVOKE.new_Quaterniond__SWIG_1(s, Vector3d.getCPtr(v)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments are in w, x, y, z order, matching Quaternion's four-value constructor.
  /// </summary>
  public Quaterniond(double w, double x, double y, double z) : this(AnyCADPINVOKE.new_Quaterniond__SWIG_2(w, x, y, z), true) {
  }

  public double x {
    set {
      AnyCADPINVOKE.Quaterniond_x_set(swigCPtr, value);
    } 
    get {
      return AnyCADPINVOKE.Quaterniond_x_get(swigCPtr);
    } 
  }

  public double y {
    set {
      AnyCADPINVOKE.Quaterniond_y_set(swigCPtr, value);
    } 
    get {
      return AnyCADPINVOKE.Quaterniond_y_get(swigCPtr);
    } 
  }

  public double z {
    set {
      AnyCADPINVOKE.Quaterniond_z_set(swigCPtr, value);
    } 
    get {
      return AnyCADPINVOKE.Quaterniond_z_get(swigCPtr);
    } 
  }

  public double w {
    set {
      AnyCADPINVOKE.Quaterniond_w_set(swigCPtr, value);
    } 
    get {
      return AnyCADPINVOKE.Quaterniond_w_get(swigCPtr);
    } 
  }

}

}
