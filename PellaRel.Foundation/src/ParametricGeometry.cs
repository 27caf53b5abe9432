/*
 * Base wrapper that owns one native geometry handle and supplies the disposal pattern the curve
 * and surface wrappers build on. Dispose(true) from user code and Dispose(false) from the
 * finalizer end in the same locked release. Derived classes chain into it after releasing their
 * own handles. It also forwards ids, validity checks, initialization from a TopoShape and shape
 * retrieval to native code.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ParametricGeometry : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the handle; it is cleared before delete so deletion happens at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ParametricGeometry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ParametricGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object if Dispose was never called explicitly.
  /// </summary>
  ~ParametricGeometry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose there is nothing left to free, so finalization is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_ParametricGeometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint GetId() {
    uint ret = AnyCADPINVOKE.ParametricGeometry_GetId(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(uint val) {
    AnyCADPINVOKE.ParametricGeometry_SetId(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsValidGeometry() {
    bool ret = AnyCADPINVOKE.ParametricGeometry_IsValidGeometry(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Initialize(TopoShape shape) {
    bool ret = AnyCADPINVOKE.ParametricGeometry_Initialize(swigCPtr, TopoShape.getCPtr(shape));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoShape GetShape() {
    IntPtr cPtr = AnyCADPINVOKE.ParametricGeometry_GetShape(swigCPtr);
    // A zero pointer from native code yields null instead of an empty TopoShape wrapper.
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
