/*
 * Wraps a native 32-bit float buffer that is read and written as Vector3 items, appended with
 * Vector2 or Vector3 values, cloned, typed and saved as text. A buffer can be created from an item
 * count, a FloatList, or point lists through MathUtil. Like other derived wrappers, it keeps its
 * own typed handle and passes an upcast pointer, always owned, to Float32TypedBuffer. Dispose
 * releases its own handle before the base's. Every method except GetStaticClassId and the
 * item-count constructor checks SWIGPendingException and rethrows native errors.
 */
using System;

using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class Float32Buffer : Float32TypedBuffer {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The point-list overloads hand off to MathUtil.Create; the second one also passes a GTrsf.
  /// </summary>
  public static Float32Buffer Create(GPntList pts) {
    return MathUtil.Create(pts);
  }
  public static Float32Buffer Create(GPntList pts, GTrsf trsf) {
    return MathUtil.Create(pts, trsf);
  }

  /// <summary>
  /// The base receives the upcast pointer with ownership true; cMemoryOwn applies only to this
  /// class's own handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Float32Buffer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Float32Buffer_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Float32Buffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this class's handle, then calls the base Dispose under the same lock so the upcast
  /// pointer is released as well.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Float32Buffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static ClassId GetStaticClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.Float32Buffer_GetStaticClassId(), false);
    return ret;
  }

  public override ClassId GetClassId() {
    ClassId ret = new ClassId(AnyCADPINVOKE.Float32Buffer_GetClassId(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer; otherwise it returns an owning
  /// wrapper.
  /// </summary>
  public static Float32Buffer Cast(AObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.Float32Buffer_Cast(AObject.getCPtr(obj));
    Float32Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Float32Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because itemCount is unsigned, a negative size cannot be passed; the count goes to native code
  /// unchecked.
  /// </summary>
  public Float32Buffer(uint itemCount) : this(AnyCADPINVOKE.new_Float32Buffer__SWIG_0(itemCount), true) {
  }

  public Float32Buffer(FloatList data) : this(AnyCADPINVOKE.new_Float32Buffer__SWIG_1(FloatList.getCPtr(data)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper, or null when the native clone returns zero.
  /// </summary>
  public Float32Buffer Clone() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.Float32Buffer_Clone(swigCPtr);
    Float32Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Float32Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override EnumDataType GetDataType() {
    EnumDataType ret = (EnumDataType)AnyCADPINVOKE.Float32Buffer_GetDataType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Float32Buffer Create(FloatList data) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.Float32Buffer_Create(FloatList.getCPtr(data));
    Float32Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Float32Buffer(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned Vector3; any native error for idx is rethrown after the call.
  /// </summary>
  public Vector3 GetValue(uint idx) {
    Vector3 ret = new Vector3(AnyCADPINVOKE.Float32Buffer_GetValue(swigCPtr, idx), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(uint idx, Vector3 data) {
    AnyCADPINVOKE.Float32Buffer_SetValue__SWIG_0(swigCPtr, idx, Vector3.getCPtr(data));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(uint idx, float x, float y, float z) {
    AnyCADPINVOKE.Float32Buffer_SetValue__SWIG_1(swigCPtr, idx, x, y, z);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append3(Vector3 val) {
    AnyCADPINVOKE.Float32Buffer_Append3(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append2(Vector2 val) {
    AnyCADPINVOKE.Float32Buffer_Append2(swigCPtr, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Plus(uint idx, Vector3 v) {
    AnyCADPINVOKE.Float32Buffer_Plus(swigCPtr, idx, Vector3.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag as-is; a false result is not turned into an exception.
  /// </summary>
  public bool SaveText(string fileName) {
    bool ret = AnyCADPINVOKE.Float32Buffer_SaveText(swigCPtr, fileName);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
