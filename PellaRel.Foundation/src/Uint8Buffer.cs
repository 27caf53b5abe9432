/*
 * Wraps a native byte buffer on top of Uint8TypedBuffer, adding class identity, casting, cloning
 * and the data type. The base receives an upcast pointer it owns, while this class keeps its own
 * handle and ownership flag for Dispose. Pointers returned from Cast and Clone come back as new
 * owning wrappers, or as null when the native side returns zero.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Uint8Buffer : Uint8TypedBuffer {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Uint8Buffer(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Uint8Buffer_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Uint8Buffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Uint8Buffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The returned ClassId wrappers are non-owning, so disposing them leaves the native id alone.
  /// </summary>
  public static ClassId GetStaticClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.Uint8Buffer_GetStaticClassId(), false);
    return ret;
  }

  public override ClassId GetClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.Uint8Buffer_GetClassId(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Uint8Buffer Cast(AObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.Uint8Buffer_Cast(AObject.getCPtr(obj));
    // A zero pointer from the native cast gives null instead of a wrapper. Otherwise the new
    // wrapper owns its pointer.
    Uint8Buffer ret = (cPtr == IntPtr.Zero) ? null : new Uint8Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uint8Buffer(uint itemCount) : this(AnyCADPINVOKE.new_Uint8Buffer__SWIG_0(itemCount), true) {
  }

  /// <summary>
  /// Builds the buffer from the bytes in data. A null list passes a zero handle.
  /// </summary>
  public Uint8Buffer(Uint8List data) : this(AnyCADPINVOKE.new_Uint8Buffer__SWIG_1(Uint8List.getCPtr(data)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Uint8Buffer Clone() {
    IntPtr cPtr = AnyCADPINVOKE.Uint8Buffer_Clone(swigCPtr);
    // A zero pointer gives null. Otherwise the returned wrapper owns the clone and deletes it on
    // Dispose.
    Uint8Buffer ret = (cPtr == IntPtr.Zero) ? null : new Uint8Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int result is cast straight to EnumDataType.
  /// </summary>
  public override EnumDataType GetDataType() {
    EnumDataType ret = (EnumDataType)AnyCADPINVOKE.Uint8Buffer_GetDataType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
