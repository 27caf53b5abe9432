/*
 * Wraps a native attribute whose data is exposed as an ArrayBufferView, and forwards size, count,
 * type and update-version queries straight to native code. Only SetData checks for a pending
 * native exception; the other calls return the native result unchecked. The native attribute is
 * deleted only when this wrapper owns it, and at most once.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ElementAttribute : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ElementAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElementAttribute() {
    // On the finalizer path, the disposing flag is false.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the native object is already released, so finalization is
    // suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ElementAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ArrayBufferView GetData() {
    IntPtr cPtr = AnyCADPINVOKE.ElementAttribute_GetData(swigCPtr);
    // Each call builds a new owning wrapper, and a zero pointer yields null.
    return (cPtr == IntPtr.Zero) ? null : new ArrayBufferView(cPtr, true);
  }

  public void SetData(ArrayBufferView val) {
    AnyCADPINVOKE.ElementAttribute_SetData(swigCPtr, ArrayBufferView.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetUpdateVersion() {
    uint ret = AnyCADPINVOKE.ElementAttribute_GetUpdateVersion(swigCPtr);
    return ret;
  }

  public uint GetCount() {
    uint ret = AnyCADPINVOKE.ElementAttribute_GetCount(swigCPtr);
    return ret;
  }

  public uint GetByteSize() {
    uint ret = AnyCADPINVOKE.ElementAttribute_GetByteSize(swigCPtr);
    return ret;
  }

  public EnumDataType GetDataType() {
    // The native integer is cast straight to EnumDataType, so a value outside the enum stays a raw
    // number.
    EnumDataType ret = (EnumDataType)AnyCADPINVOKE.ElementAttribute_GetDataType(swigCPtr);
    return ret;
  }

  public void RequestUpdate() {
    AnyCADPINVOKE.ElementAttribute_RequestUpdate(swigCPtr);
  }

}

}
