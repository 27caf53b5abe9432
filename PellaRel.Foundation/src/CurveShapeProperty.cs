/*
 * Wraps a native curve-property object held through a handle and exposes point, derivative,
 * tangent, normal and curvature queries on it. Every query passes only the handle, so the curve
 * and parameter it works on must already be stored on the native object by the edge constructor,
 * SetCurve or SetParameter. After each native call, a pending native error is rethrown as a
 * managed exception before the result is returned. Dispose or the finalizer releases the native
 * object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class CurveShapeProperty : global::System.IDisposable {
  /// <summary>
  /// Handle to the native object; HandleRef keeps this wrapper reachable until each native call
  /// returns, and Dispose replaces it with a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so a
  /// second Dispose cannot delete again.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CurveShapeProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CurveShapeProperty obj) {
    // A null wrapper becomes a zero pointer, which is what the native side receives for a null
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CurveShapeProperty() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Example: an owning wrapper disposed twice deletes on the first call and zeroes the handle,
      // so the second call finds zero and returns.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_CurveShapeProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CurveShapeProperty() : this(AnyCADPINVOKE.new_CurveShapeProperty__SWIG_0(), true) {
  }

  public CurveShapeProperty(TopoShape edge) : this(AnyCADPINVOKE.new_CurveShapeProperty__SWIG_1(TopoShape.getCPtr(edge)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool SetCurve(TopoShape edge) {
    bool ret = AnyCADPINVOKE.CurveShapeProperty_SetCurve(swigCPtr, TopoShape.getCPtr(edge));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetParameter(double U) {
    AnyCADPINVOKE.CurveShapeProperty_SetParameter(swigCPtr, U);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GPnt Value() {
    // The point wrapper is made with ownership false, so disposing it never frees the native
    // point; D1, D2 and D3 build their vectors the same way.
    GPnt ret = new GPnt(AnyCADPINVOKE.CurveShapeProperty_Value(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GVec D1() {
    GVec ret = new GVec(AnyCADPINVOKE.CurveShapeProperty_D1(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GVec D2() {
    GVec ret = new GVec(AnyCADPINVOKE.CurveShapeProperty_D2(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GVec D3() {
    GVec ret = new GVec(AnyCADPINVOKE.CurveShapeProperty_D3(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsTangentDefined() {
    bool ret = AnyCADPINVOKE.CurveShapeProperty_IsTangentDefined(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GDir Tangent() {
    // Unlike Value and the derivatives, this direction wrapper owns its native object and frees it
    // when disposed; Normal and CentreOfCurvature follow the same rule.
    GDir ret = new GDir(AnyCADPINVOKE.CurveShapeProperty_Tangent(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GDir Normal() {
    GDir ret = new GDir(AnyCADPINVOKE.CurveShapeProperty_Normal(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Curvature() {
    double ret = AnyCADPINVOKE.CurveShapeProperty_Curvature(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GPnt CentreOfCurvature() {
    GPnt ret = new GPnt(AnyCADPINVOKE.CurveShapeProperty_CentreOfCurvature(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
