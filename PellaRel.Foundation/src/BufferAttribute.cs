/*
 * Wraps a native buffer attribute: its data view, semantic, component layout, byte stride and
 * offset, data usage, divisor and normalized flag, plus read-only count, byte size, data type and
 * update version. It owns its native pointer only when constructed with cMemoryOwn true. That
 * pointer is released through Dispose or, if Dispose is never called, through the finalizer. Only
 * SetData checks for a pending native exception; the other accessors return the native value
 * directly.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class BufferAttribute : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BufferAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BufferAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, so only the native pointer is released on this path.
  /// </summary>
  ~BufferAttribute() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, because the native pointer has
    // already been handled.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot free the pointer
          // twice.
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_BufferAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ArrayBufferView GetData() {
    IntPtr cPtr = AnyCADPINVOKE.BufferAttribute_GetData(swigCPtr);
    // The data view wrapper owns its handle, unlike the attribute wrappers that BufferGeometry
    // hands out.
    ArrayBufferView ret = (cPtr == IntPtr.Zero) ? null : new ArrayBufferView(cPtr, true);
    return ret;
  }

  public void SetData(ArrayBufferView val) {
    AnyCADPINVOKE.BufferAttribute_SetData(swigCPtr, ArrayBufferView.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumAttributeSemantic GetSemantic() {
    // Enum values cross the native boundary as int and are cast back without a range check.
    return (EnumAttributeSemantic)AnyCADPINVOKE.BufferAttribute_GetSemantic(swigCPtr);
  }

  public void SetSemantic(EnumAttributeSemantic val) {
    AnyCADPINVOKE.BufferAttribute_SetSemantic(swigCPtr, (int)val);
  }

  public EnumAttributeComponents GetComponents() {
    return (EnumAttributeComponents)AnyCADPINVOKE.BufferAttribute_GetComponents(swigCPtr);
  }

  public void SetComponents(EnumAttributeComponents val) {
    AnyCADPINVOKE.BufferAttribute_SetComponents(swigCPtr, (int)val);
  }

  public uint GetByteStride() {
    uint ret = AnyCADPINVOKE.BufferAttribute_GetByteStride(swigCPtr);
    return ret;
  }

  public void SetByteStride(uint val) {
    AnyCADPINVOKE.BufferAttribute_SetByteStride(swigCPtr, val);
  }

  public uint GetByteOffset() {
    uint ret = AnyCADPINVOKE.BufferAttribute_GetByteOffset(swigCPtr);
    return ret;
  }

  public void SetByteOffset(uint val) {
    AnyCADPINVOKE.BufferAttribute_SetByteOffset(swigCPtr, val);
  }

  public EnumBufferDataUsage GetDataUsage() {
    return (EnumBufferDataUsage)AnyCADPINVOKE.BufferAttribute_GetDataUsage(swigCPtr);
  }

  public void SetDataUsage(EnumBufferDataUsage val) {
    AnyCADPINVOKE.BufferAttribute_SetDataUsage(swigCPtr, (int)val);
  }

  public uint GetDivisor() {
    uint ret = AnyCADPINVOKE.BufferAttribute_GetDivisor(swigCPtr);
    return ret;
  }

  public void SetDivisor(uint val) {
    AnyCADPINVOKE.BufferAttribute_SetDivisor(swigCPtr, val);
  }

  public bool GetNormalized() {
    bool ret = AnyCADPINVOKE.BufferAttribute_GetNormalized(swigCPtr);
    return ret;
  }

  public void SetNormalized(bool val) {
    AnyCADPINVOKE.BufferAttribute_SetNormalized(swigCPtr, val);
  }

  public uint GetUpdateVersion() {
    uint ret = AnyCADPINVOKE.BufferAttribute_GetUpdateVersion(swigCPtr);
    return ret;
  }

  public EnumDataType GetDataType() {
    return (EnumDataType)AnyCADPINVOKE.BufferAttribute_GetDataType(swigCPtr);
  }

  public uint GetCount() {
    uint ret = AnyCADPINVOKE.BufferAttribute_GetCount(swigCPtr);
    return ret;
  }

  public uint GetByteSize() {
    uint ret = AnyCADPINVOKE.BufferAttribute_GetByteSize(swigCPtr);
    return ret;
  }

  public void RequestUpdate() {
    AnyCADPINVOKE.BufferAttribute_RequestUpdate(swigCPtr);
  }

}

}
