/*
 * Managed wrapper for a native buffer of 16-bit unsigned values, derived from Uint16TypedBuffer.
 * It can be built from an item count or a Uint16List, and it offers cloning, class-id queries and
 * a cast from AObject. As in Uint16Array, the derived and base native pointers are kept apart, and
 * the derived one is released before the base.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class Uint16Buffer : Uint16TypedBuffer {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with ownership true, whatever cMemoryOwn says.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Uint16Buffer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Uint16Buffer_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Uint16Buffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Uint16Buffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static ClassId GetStaticClassId() {
    // ClassId wrappers are created with ownership false, so disposing them never deletes the
    // native id.
    ClassId ret = new ClassId(AnyCADPINVOKE.Uint16Buffer_GetStaticClassId(), false);
    return ret;
  }

  public override ClassId GetClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.Uint16Buffer_GetClassId(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. A failed cast is therefore reported
  /// as null, not as an exception, unless the native side leaves one pending.
  /// </summary>
  public static Uint16Buffer Cast(AObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.Uint16Buffer_Cast(AObject.getCPtr(obj));
    Uint16Buffer ret = (cPtr == IntPtr.Zero) ? null : new Uint16Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this constructor, unlike the list-based one.
  /// </summary>
  public Uint16Buffer(uint itemCount) : this(AnyCADPINVOKE.new_Uint16Buffer__SWIG_0(itemCount), true) {
  }

  public Uint16Buffer(Uint16List data) : this(AnyCADPINVOKE.new_Uint16Buffer__SWIG_1(Uint16List.getCPtr(data)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is a new owning wrapper, and a zero native result gives null.
  /// </summary>
  public Uint16Buffer Clone() {
    IntPtr cPtr = AnyCADPINVOKE.Uint16Buffer_Clone(swigCPtr);
    Uint16Buffer ret = (cPtr == IntPtr.Zero) ? null : new Uint16Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override EnumDataType GetDataType() {
    int ret = AnyCADPINVOKE.Uint16Buffer_GetDataType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to EnumDataType with no range check.
    return (EnumDataType)ret;
  }

  /// <summary>
  /// Returns null on a zero native result, whereas the list constructor always yields an object.
  /// </summary>
  public static Uint16Buffer Create(Uint16List data) {
    IntPtr cPtr = AnyCADPINVOKE.Uint16Buffer_Create(Uint16List.getCPtr(data));
    Uint16Buffer ret = (cPtr == IntPtr.Zero) ? null : new Uint16Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
