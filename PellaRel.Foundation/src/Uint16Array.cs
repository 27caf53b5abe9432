/*
 * Managed wrapper for a native array of 16-bit unsigned values built over an ArrayBuffer or an
 * ArrayBufferView. It sits on Uint16TypedArray and holds two native handles: its own and the base
 * class's.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Uint16Array : Uint16TypedArray {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class always owns the pointer returned by Uint16Array_SWIGSmartPtrUpcast, while this
  /// class keeps the original pointer under its own ownership flag.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Uint16Array(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Uint16Array_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Uint16Array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this class's pointer first and then lets the base release its own, all inside one
  /// lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Uint16Array(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created in the chained constructor before this body runs, so a pending
  /// native error is thrown only after the owning wrapper exists.
  /// </summary>
  public Uint16Array(ArrayBuffer buffer) : this(AnyCADPINVOKE.new_Uint16Array__SWIG_0(ArrayBuffer.getCPtr(buffer)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Uint16Array(ArrayBufferView view) : this(AnyCADPINVOKE.new_Uint16Array__SWIG_1(ArrayBufferView.getCPtr(view)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dataType crosses to native code as its int value.
  /// </summary>
  public Uint16Array(ArrayBuffer buffer, EnumDataType dataType) : this(AnyCADPINVOKE.new_Uint16Array__SWIG_2(ArrayBuffer.getCPtr(buffer), (int)dataType), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// byteOffset and byteLength are unsigned and are passed to the native constructor without any
  /// managed check.
  /// </summary>
  public Uint16Array(ArrayBuffer buffer, uint byteOffset, uint byteLength, EnumDataType dataType) : this(AnyCADPINVOKE.new_Uint16Array__SWIG_3(ArrayBuffer.getCPtr(buffer), byteOffset, byteLength, (int)dataType), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
