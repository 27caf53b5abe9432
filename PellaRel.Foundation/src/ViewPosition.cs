/*
 * Wraps a native two-dimensional view position, a Vector2 value paired with an EnumPositionType,
 * using the same disposable handle pattern as ViewContext. The three public constructors each
 * create a new native object and own it, while the pointer constructor wraps an existing one with
 * or without ownership. GetAbsoluteValue asks the native side to resolve the position against a
 * given window width and height.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ViewPosition : IDisposable {
  private HandleRef swigCPtr;
  // 本地是否引用
  protected bool swigCMemOwn;

  public ViewPosition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ViewPosition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  // C++析构函数
  ~ViewPosition() {
    Dispose(false);
  }

  /// <summary>
  /// 释放代码分配的C++内存
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the same way ViewContext does: the owner flag is cleared before the delete, then the
  /// handle is zeroed, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ViewPosition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ViewPosition() : this(AnyCADPINVOKE.new_ViewPosition__SWIG_0(), true) {
  }

  /// <summary>
  /// Checks for a queued native exception after construction; the float overload below does not.
  /// </summary>
  public ViewPosition(Vector2 pos, EnumPositionType type) : this(AnyCADPINVOKE.new_ViewPosition__SWIG_1(Vector2.getCPtr(pos), (int)type), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ViewPosition(float x, float y, EnumPositionType type) : this(AnyCADPINVOKE.new_ViewPosition__SWIG_2(x, y, (int)type), true) {
  }

  public Vector2 GetValue() {
    // Passes ownership flag false, while the GetAbsoluteValue result is wrapped with flag true.
    Vector2 ret = new Vector2(AnyCADPINVOKE.ViewPosition_GetValue(swigCPtr), false);
    return ret;
  }

  public void SetValue(Vector2 val) {
    AnyCADPINVOKE.ViewPosition_SetValue(swigCPtr, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumPositionType GetPositionType() {
    EnumPositionType ret = (EnumPositionType)AnyCADPINVOKE.ViewPosition_GetPositionType(swigCPtr);
    return ret;
  }

  public void SetPositionType(EnumPositionType val) {
    AnyCADPINVOKE.ViewPosition_SetPositionType(swigCPtr, (int)val);
  }

  public Vector2 GetAbsoluteValue(uint winWidth, uint winHeight) {
    Vector2 ret = new Vector2(AnyCADPINVOKE.ViewPosition_GetAbsoluteValue(swigCPtr, winWidth, winHeight), true);
    return ret;
  }

}

}
