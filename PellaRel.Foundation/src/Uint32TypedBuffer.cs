/*
 * Wraps a native buffer of unsigned 32-bit values, as a subclass of ArrayBuffer. The base class
 * receives an upcast pointer it owns, while this class keeps its own handle and ownership flag.
 * Dispose releases that handle before the base's. Each method is one native call followed by a
 * rethrow of any pending native exception.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Uint32TypedBuffer : ArrayBuffer {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Uint32TypedBuffer(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Uint32TypedBuffer_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Uint32TypedBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Uint32TypedBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Uint32List GetData() {
    // The returned list wrapper is built with ownership false, so disposing or finalizing it never
    // deletes the native data.
    Uint32List ret = new Uint32List(AnyCADPINVOKE.Uint32TypedBuffer_GetData(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// count is passed as is, with no managed check.
  /// </summary>
  public void Reserve(uint count) {
    AnyCADPINVOKE.Uint32TypedBuffer_Reserve(swigCPtr, count);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(uint idx, uint val) {
    AnyCADPINVOKE.Uint32TypedBuffer_Set(swigCPtr, idx, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// idx is not checked here. Any native error surfaces through the pending-exception rethrow.
  /// </summary>
  public uint Get(uint idx) {
    uint ret = AnyCADPINVOKE.Uint32TypedBuffer_Get(swigCPtr, idx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Append overloads take one to four values and pass them in one native call, in argument
  /// order.
  /// </summary>
  public void Append(uint val) {
    AnyCADPINVOKE.Uint32TypedBuffer_Append__SWIG_0(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(uint a, uint b) {
    AnyCADPINVOKE.Uint32TypedBuffer_Append__SWIG_1(swigCPtr, a, b);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(uint a, uint b, uint c) {
    AnyCADPINVOKE.Uint32TypedBuffer_Append__SWIG_2(swigCPtr, a, b, c);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(uint a, uint b, uint c, uint d) {
    AnyCADPINVOKE.Uint32TypedBuffer_Append__SWIG_3(swigCPtr, a, b, c, d);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// GetBufferSize and GetItemCount override ArrayBuffer members and are answered by the native
  /// buffer.
  /// </summary>
  public override uint GetBufferSize() {
    uint ret = AnyCADPINVOKE.Uint32TypedBuffer_GetBufferSize(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint GetItemCount() {
    uint ret = AnyCADPINVOKE.Uint32TypedBuffer_GetItemCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
