/*
 * Wraps native geometry made of a primitive type, an instance count, attributes keyed by semantic,
 * an optional 16- or 32-bit index, sub-draw index and count buffers, a multi-draw flag and a
 * bounding box. Callers choose the primitive type in the constructor, add attributes with
 * AddAttribute and optionally call SetIndex. GetAttribute, FindAttribute and GetIndex return
 * non-owning wrappers that never delete the native object, while the sub-draw getters return
 * owning wrappers. Disposal releases this class's pointer and then the base's upcast pointer, and
 * every call after construction rethrows a pending native exception.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class BufferGeometry : GfxObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public BufferGeometry(nint cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.BufferGeometry_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(BufferGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot delete twice.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_BufferGeometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs after the derived handle is cleared, whether or not this wrapper owned
      // it.
      base.Dispose(disposing);
    }
  }

  public BufferGeometry(EnumPrimitiveType type, uint instanceCount) : this(AnyCADPINVOKE.new_BufferGeometry__SWIG_0((int)type, instanceCount), true) {
  }

  /// <summary>
  /// This one-argument overload calls a separate native constructor that takes no instance count.
  /// </summary>
  public BufferGeometry(EnumPrimitiveType type) : this(AnyCADPINVOKE.new_BufferGeometry__SWIG_1((int)type), true) {
  }

  public EnumPrimitiveType GetPrimitiveType() {
    EnumPrimitiveType ret = (EnumPrimitiveType)AnyCADPINVOKE.BufferGeometry_GetPrimitiveType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPrimitiveType(EnumPrimitiveType val) {
    AnyCADPINVOKE.BufferGeometry_SetPrimitiveType(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetInstanceCount() {
    uint ret = AnyCADPINVOKE.BufferGeometry_GetInstanceCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInstanceCount(uint val) {
    AnyCADPINVOKE.BufferGeometry_SetInstanceCount(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMultiDraw() {
    bool ret = AnyCADPINVOKE.BufferGeometry_GetMultiDraw(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMultiDraw(bool val) {
    AnyCADPINVOKE.BufferGeometry_SetMultiDraw(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public AABox GetBoundingBox() {
    // The box wrapper is built with ownership false and with no zero-pointer check, so disposing
    // it never frees the native box.
    AABox ret = new AABox(AnyCADPINVOKE.BufferGeometry_GetBoundingBox(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ArrayBuffer GetSubDrawIndex() {
    IntPtr cPtr = AnyCADPINVOKE.BufferGeometry_GetSubDrawIndex(swigCPtr);
    // Sub-draw buffers come back as owning wrappers, so each call's result can be disposed on its
    // own.
    ArrayBuffer ret = (cPtr == IntPtr.Zero) ? null : new ArrayBuffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSubDrawIndex(ArrayBuffer val) {
    AnyCADPINVOKE.BufferGeometry_SetSubDrawIndex(swigCPtr, ArrayBuffer.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Int32Buffer GetSubDrawCount() {
    IntPtr cPtr = AnyCADPINVOKE.BufferGeometry_GetSubDrawCount(swigCPtr);
    Int32Buffer ret = (cPtr == IntPtr.Zero) ? null : new Int32Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSubDrawCount(Int32Buffer val) {
    AnyCADPINVOKE.BufferGeometry_SetSubDrawCount(swigCPtr, Int32Buffer.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElementAttribute GetIndex() {
    IntPtr cPtr = AnyCADPINVOKE.BufferGeometry_GetIndex(swigCPtr);
    // Ownership is false, so disposing the returned index wrapper only zeroes its handle and
    // leaves the native index in place.
    ElementAttribute ret = (cPtr == IntPtr.Zero) ? null : new ElementAttribute(cPtr, false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetUpdateVersion() {
    uint ret = AnyCADPINVOKE.BufferGeometry_GetUpdateVersion(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetVertexCount() {
    uint ret = AnyCADPINVOKE.BufferGeometry_GetVertexCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoundingBox(AABox box) {
    AnyCADPINVOKE.BufferGeometry_SetBoundingBox(swigCPtr, AABox.getCPtr(box));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = AnyCADPINVOKE.BufferGeometry_IsEmpty(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RequestUpdate() {
    AnyCADPINVOKE.BufferGeometry_RequestUpdate(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public BufferAttribute GetAttribute(uint idx) {
    IntPtr cPtr = AnyCADPINVOKE.BufferGeometry_GetAttribute(swigCPtr, idx);
    // A zero native pointer gives null; any other result is a non-owning wrapper, so disposing it
    // does not delete the attribute.
    BufferAttribute ret = (cPtr == IntPtr.Zero) ? null : new BufferAttribute(cPtr, false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddAttribute(EnumAttributeSemantic loc, EnumAttributeComponents component, ArrayBuffer data) {
    // The semantic and component enums are passed as int and the data buffer by handle; a null
    // data argument sends a zero handle.
    AnyCADPINVOKE.BufferGeometry_AddAttribute(swigCPtr, (int)loc, (int)component, ArrayBuffer.getCPtr(data));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIndex(Uint32Buffer data) {
    // The overloads pick a native entry point by index element width: this one takes 32-bit
    // indices and the next one 16-bit.
    AnyCADPINVOKE.BufferGeometry_SetIndex__SWIG_0(swigCPtr, Uint32Buffer.getCPtr(data));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIndex(Uint16Buffer data) {
    AnyCADPINVOKE.BufferGeometry_SetIndex__SWIG_1(swigCPtr, Uint16Buffer.getCPtr(data));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public BufferAttribute FindAttribute(EnumAttributeSemantic location) {
    IntPtr cPtr = AnyCADPINVOKE.BufferGeometry_FindAttribute(swigCPtr, (int)location);
    // Looks the attribute up by semantic rather than by position, and returns null when no pointer
    // comes back.
    BufferAttribute ret = (cPtr == IntPtr.Zero) ? null : new BufferAttribute(cPtr, false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasColorAttribute() {
    bool ret = AnyCADPINVOKE.BufferGeometry_HasColorAttribute(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasAttribute(EnumAttributeSemantic semantic) {
    bool ret = AnyCADPINVOKE.BufferGeometry_HasAttribute(swigCPtr, (int)semantic);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ComputeBoundingBox() {
    AnyCADPINVOKE.BufferGeometry_ComputeBoundingBox(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public AABox GetSafeBoudingBox() {
    // Wrapped the same way as GetBoundingBox: non-owning, with no zero-pointer check.
    AABox ret = new AABox(AnyCADPINVOKE.BufferGeometry_GetSafeBoudingBox(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
