/*
 * Serves as the base wrapper for a native object. It holds a HandleRef and an ownership flag,
 * deletes the native object on Dispose or finalization when owned, and exposes class identity and
 * equality. Derived wrappers keep their own handles and call into this Dispose last.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class AObject : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Named with a Base suffix so derived wrappers can keep a separate ownership flag for their own
  /// typed pointer.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Hidden from editor completion because it adopts a raw native pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_AObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AObject() : this(AnyCADPINVOKE.new_AObject(), true) {
  }

  /// <summary>
  /// The ClassId is built with the ownership flag false, as is the result of GetClassId.
  /// </summary>
  public static ClassId GetStaticClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.AObject_GetStaticClassId(), false);
    return ret;
  }

  public virtual ClassId GetClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.AObject_GetClassId(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null other is sent to native code as a zero pointer.
  /// </summary>
  public virtual bool IsEqual(AObject other) {
    bool ret = AnyCADPINVOKE.AObject_IsEqual(swigCPtr, AObject.getCPtr(other));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
