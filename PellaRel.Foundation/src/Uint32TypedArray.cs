/*
 * Wraps a native typed view of unsigned 32-bit values over an ArrayBuffer, as a subclass of
 * ArrayBufferView. The wrapper holds two handles. The base class receives an upcast pointer and
 * always owns it, while this class keeps its own pointer and ownership flag. Every accessor makes
 * one native call and then rethrows any exception the native side left pending.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Uint32TypedArray : ArrayBufferView {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Uint32TypedArray(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Uint32TypedArray_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Uint32TypedArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this class's handle first and then lets the base release its own, both under the same
  /// lock. A second call skips the derived delete because the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Uint32TypedArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Uint32TypedArray(ArrayBuffer buffer) : this(AnyCADPINVOKE.new_Uint32TypedArray__SWIG_0(ArrayBuffer.getCPtr(buffer)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Uint32TypedArray(ArrayBufferView view) : this(AnyCADPINVOKE.new_Uint32TypedArray__SWIG_1(ArrayBufferView.getCPtr(view)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Uint32TypedArray(ArrayBuffer buffer, EnumDataType dataType) : this(AnyCADPINVOKE.new_Uint32TypedArray__SWIG_2(ArrayBuffer.getCPtr(buffer), (int)dataType), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// byteOffset and byteLength are passed through unchanged, and the data type goes across as an
  /// int.
  /// </summary>
  public Uint32TypedArray(ArrayBuffer buffer, uint byteOffset, uint byteLength, EnumDataType dataType) : this(AnyCADPINVOKE.new_Uint32TypedArray__SWIG_3(ArrayBuffer.getCPtr(buffer), byteOffset, byteLength, (int)dataType), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetValue(uint idx) {
    uint ret = AnyCADPINVOKE.Uint32TypedArray_GetValue(swigCPtr, idx);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three SetValue overloads differ only in how many values follow idx. Each is a single
  /// native call.
  /// </summary>
  public void SetValue(uint idx, uint val) {
    AnyCADPINVOKE.Uint32TypedArray_SetValue__SWIG_0(swigCPtr, idx, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(uint idx, uint x, uint y) {
    AnyCADPINVOKE.Uint32TypedArray_SetValue__SWIG_1(swigCPtr, idx, x, y);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(uint idx, uint x, uint y, uint z) {
    AnyCADPINVOKE.Uint32TypedArray_SetValue__SWIG_2(swigCPtr, idx, x, y, z);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The item count as reported by the native view, checked for a pending native exception like the
  /// other accessors.
  /// </summary>
  public uint GetItemCount() {
    uint ret = AnyCADPINVOKE.Uint32TypedArray_GetItemCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
