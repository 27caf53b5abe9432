/*
 * Wraps a native two-dimensional texture behind a handle and exposes its width, height, offset,
 * angle, repeat, center and mipmap flag as get/set pairs, each forwarding to one native call.
 * Every forwarding method passes the stored handle and then checks the interop layer's
 * pending-exception slot, rethrowing any error the native side recorded, so failures surface as
 * .NET exceptions only after the call returns. Ownership is tracked twice: the base class gets an
 * upcast pointer with ownership set, while this class keeps its own flag that decides whether
 * Dispose deletes the native texture.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class Texture2D : Texture {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native texture on dispose; it is cleared before the
  /// delete, so a repeated Dispose cannot delete twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Stores the raw pointer in this class's own handle and gives the base class the pointer
  /// returned by the upcast call, always with ownership true whatever cMemoryOwn says; only this
  /// class's flag follows the argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Texture2D(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Texture2D_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for a null wrapper, so a null argument reaches native code as a null
  /// pointer instead of failing in managed code first.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Texture2D obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock on the instance, deletes the native texture only when the handle is nonzero and
  /// owned, then zeroes the handle so later calls skip the delete; base.Dispose still runs on every
  /// call, even when nothing was left to free.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_Texture2D(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero pointer from the native cast yields null; a nonzero one yields a new wrapper that owns
  /// it. The pending-error check runs after the wrapper is built, so a native error is thrown
  /// instead of returned.
  /// </summary>
  public static Texture2D Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.Texture2D_Cast(GfxObject.getCPtr(obj));
    Texture2D ret = (cPtr == global::System.IntPtr.Zero) ? null : new Texture2D(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Texture2D() : this(AnyCADPINVOKE.new_Texture2D__SWIG_0(), true) {
  }

  /// <summary>
  /// A null desc reaches native code as a null pointer; any error the native constructor recorded
  /// is thrown only after the chained constructor has already wrapped the result.
  /// </summary>
  public Texture2D(TextureDesc desc) : this(AnyCADPINVOKE.new_Texture2D__SWIG_1(TextureDesc.getCPtr(desc)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetWidth() {
    uint ret = AnyCADPINVOKE.Texture2D_GetWidth(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWidth(uint val) {
    AnyCADPINVOKE.Texture2D_SetWidth(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetHeight() {
    uint ret = AnyCADPINVOKE.Texture2D_GetHeight(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHeight(uint val) {
    AnyCADPINVOKE.Texture2D_SetHeight(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2 GetOffset() {
    // The returned vector is built with the ownership flag false, unlike the wrappers made in Cast
    // and the constructors, which pass true.
    Vector2 ret = new Vector2(AnyCADPINVOKE.Texture2D_GetOffset(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOffset(Vector2 val) {
    AnyCADPINVOKE.Texture2D_SetOffset(swigCPtr, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetAngle() {
    float ret = AnyCADPINVOKE.Texture2D_GetAngle(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAngle(float val) {
    AnyCADPINVOKE.Texture2D_SetAngle(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2 GetRepeat() {
    Vector2 ret = new Vector2(AnyCADPINVOKE.Texture2D_GetRepeat(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRepeat(Vector2 val) {
    AnyCADPINVOKE.Texture2D_SetRepeat(swigCPtr, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2 GetCenter() {
    Vector2 ret = new Vector2(AnyCADPINVOKE.Texture2D_GetCenter(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCenter(Vector2 val) {
    AnyCADPINVOKE.Texture2D_SetCenter(swigCPtr, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGenerateMipmap() {
    bool ret = AnyCADPINVOKE.Texture2D_GetGenerateMipmap(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGenerateMipmap(bool val) {
    AnyCADPINVOKE.Texture2D_SetGenerateMipmap(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateTransform() {
    AnyCADPINVOKE.Texture2D_UpdateTransform(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends both dimensions in a single native call instead of going through SetWidth and SetHeight
  /// separately.
  /// </summary>
  public void Resize(uint width, uint height) {
    AnyCADPINVOKE.Texture2D_Resize(swigCPtr, width, height);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
