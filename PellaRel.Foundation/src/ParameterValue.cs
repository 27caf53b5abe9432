/*
 * Wraps a native parameter-value object in a managed class: each method passes its own native
 * handle to the interop layer and then rethrows any exception the native side left pending. An
 * instance holds two handles to the same object, its own typed one in swigCPtr and an upcast one
 * kept by AObject, and Dispose releases them in that order. Cast and the constructor build
 * wrappers around pointers returned by native code, while getCPtr turns a wrapper, or null, back
 * into a handle for the next native call.
 */
using System;

namespace PellaRel.Foundation {

public class ParameterValue : AObject {
  /// <summary>
  /// Native pointer typed as ParameterValue; HandleRef keeps the wrapper reachable for as long as
  /// each native call that uses it is running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this level must delete the native object; Dispose clears it before deleting, so a
  /// second Dispose call finds it false and deletes nothing.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always gets ownership true for the upcast pointer, while cMemoryOwn decides only
  /// whether this level calls delete_ParameterValue.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ParameterValue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ParameterValue_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ParameterValue obj) {
    // A null wrapper maps to a zero handle, so IsEqual, IsSameType and Copy pass a null pointer to
    // native code instead of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_ParameterValue(swigCPtr);
        }
        // The handle is zeroed even when it was not owned, so it is not used again; base.Dispose
        // then releases the upcast handle inside the same lock.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

public static ClassId GetStaticClassId() {
    // The ClassId is built with ownership false, so disposing it deletes nothing; unlike the other
    // methods, this one checks for no pending native exception.
    ClassId ret = new ClassId(AnyCADPINVOKE.ParameterValue_GetStaticClassId(), false);
    return ret;
  }

  public override ClassId GetClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.ParameterValue_GetClassId(swigCPtr), false);
    // Native errors are recorded during the call and rethrown here, after the result has been
    // read, so ret is dropped whenever one is pending.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ParameterValue Cast(AObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ParameterValue_Cast(AObject.getCPtr(obj));
    // A zero pointer from the native cast becomes null; otherwise the new wrapper owns its pointer
    // and deletes it on Dispose.
    ParameterValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParameterValue(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetUnit() {
    string ret = AnyCADPINVOKE.ParameterValue_GetUnit(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUnit(string val) {
    AnyCADPINVOKE.ParameterValue_SetUnit(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetGroupName() {
    string ret = AnyCADPINVOKE.ParameterValue_GetGroupName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGroupName(string val) {
    AnyCADPINVOKE.ParameterValue_SetGroupName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string GetShortName() {
    string ret = AnyCADPINVOKE.ParameterValue_GetShortName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsEqual(ParameterValue other) {
    bool ret = AnyCADPINVOKE.ParameterValue_IsEqual(swigCPtr, ParameterValue.getCPtr(other));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSameType(ParameterValue other) {
    bool ret = AnyCADPINVOKE.ParameterValue_IsSameType(swigCPtr, ParameterValue.getCPtr(other));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string ToStr() {
    string ret = AnyCADPINVOKE.ParameterValue_ToStr(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Parse(string str) {
    bool ret = AnyCADPINVOKE.ParameterValue_Parse(swigCPtr, str);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Copy(ParameterValue other) {
    bool ret = AnyCADPINVOKE.ParameterValue_Copy(swigCPtr, ParameterValue.getCPtr(other));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
