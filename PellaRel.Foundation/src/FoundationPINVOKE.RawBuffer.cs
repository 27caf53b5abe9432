/*
 * Wraps a native RawBuffer as an ArrayBuffer, reporting its byte length, buffer size, item count,
 * data type and class identity through AnyCADPINVOKE. Buffers come from the default constructor,
 * from LoadFromFile, or from Cast on an AObject; the last two return null on a zero native
 * pointer. Like the other derived wrappers here, it keeps its own handle and ownership flag and
 * passes an upcast, always-owned handle to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class RawBuffer : ArrayBuffer {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RawBuffer(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.RawBuffer_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RawBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_RawBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static ClassId GetStaticClassId() {
    // The static ClassId is wrapped with ownership false, as is the per-instance one returned by
    // GetClassId.
    return new ClassId(AnyCADPINVOKE.RawBuffer_GetStaticClassId(), false);
  }

  public override ClassId GetClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.RawBuffer_GetClassId(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RawBuffer Cast(AObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.RawBuffer_Cast(AObject.getCPtr(obj));
    RawBuffer ret = (cPtr == IntPtr.Zero) ? null : new RawBuffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RawBuffer() : this(AnyCADPINVOKE.new_RawBuffer(), true) {
  }

  /// <summary>
  /// The length comes back from native code as a uint, so it is limited to the 32-bit unsigned
  /// range.
  /// </summary>
  public uint GetByteLength() {
    uint ret = AnyCADPINVOKE.RawBuffer_GetByteLength(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RawBuffer LoadFromFile(string filename) {
    // A zero pointer from the native load becomes null rather than an exception. A pending native
    // exception is still thrown.
    IntPtr cPtr = AnyCADPINVOKE.RawBuffer_LoadFromFile(filename);
    RawBuffer ret = (cPtr == IntPtr.Zero) ? null : new RawBuffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint GetBufferSize() {
    uint ret = AnyCADPINVOKE.RawBuffer_GetBufferSize(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint GetItemCount() {
    uint ret = AnyCADPINVOKE.RawBuffer_GetItemCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override EnumDataType GetDataType() {
    // The native integer is cast to EnumDataType without validation, so an undefined value passes
    // through as an unnamed enum value.
    EnumDataType ret = (EnumDataType)AnyCADPINVOKE.RawBuffer_GetDataType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
