/*
 * Wraps a native char buffer as a subclass of CharTypedBuffer, holding its own pointer while the
 * base holds an upcast one. The constructors, Clone and Cast all produce wrappers that own their
 * native object. Disposal frees the derived pointer before handing off to the base class.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/**
 * Chars buffer.
 */
public class CharBuffer : CharTypedBuffer {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CharBuffer(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.CharBuffer_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CharBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the derived pointer first, then base.Dispose releases the upcast one; both steps run
  /// inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_CharBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base static version. Unlike the instance calls, it does not check for a pending
  /// native exception, and its result is non-owning.
  /// </summary>
  public new static ClassId GetStaticClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.CharBuffer_GetStaticClassId(), false);
    return ret;
  }

  public override ClassId GetClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.CharBuffer_GetClassId(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null obj is passed as a zero pointer. When the native cast yields zero the result is null;
  /// otherwise the new wrapper owns the cast object.
  /// </summary>
  public static CharBuffer Cast(AObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.CharBuffer_Cast(AObject.getCPtr(obj));
    CharBuffer ret = (cPtr == IntPtr.Zero) ? null : new CharBuffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a native buffer of itemCount items. Unlike the CharList constructor, no
  /// pending-exception check follows.
  /// </summary>
  public CharBuffer(uint itemCount) : this(AnyCADPINVOKE.new_CharBuffer__SWIG_0(itemCount), true) {
  }

  public CharBuffer(CharList data) : this(AnyCADPINVOKE.new_CharBuffer__SWIG_1(CharList.getCPtr(data)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base Clone so callers get a CharBuffer. A zero pointer from native code yields null;
  /// otherwise the copy is owned.
  /// </summary>
  public new CharBuffer Clone() {
    IntPtr cPtr = AnyCADPINVOKE.CharBuffer_Clone(swigCPtr);
    CharBuffer ret = (cPtr == IntPtr.Zero) ? null : new CharBuffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override EnumDataType GetDataType() {
    EnumDataType ret = (EnumDataType)AnyCADPINVOKE.CharBuffer_GetDataType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
