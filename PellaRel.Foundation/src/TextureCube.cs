/*
 * Wraps a native cube texture with the same handle, dual ownership and pending-error pattern as
 * the 2D texture wrapper, but exposes only width, height and a validity check.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class TextureCube : Texture {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class receives the upcast pointer with ownership true; this class's own flag takes
  /// cMemoryOwn and alone governs the delete in Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TextureCube(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.TextureCube_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TextureCube obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the cube texture at most once: the flag is cleared before the delete and the handle
  /// zeroed after it, while the base dispose is still called each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_TextureCube(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer; otherwise the new wrapper owns the
  /// result.
  /// </summary>
  public static TextureCube Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.TextureCube_Cast(GfxObject.getCPtr(obj));
    TextureCube ret = (cPtr == global::System.IntPtr.Zero) ? null : new TextureCube(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TextureCube() : this(AnyCADPINVOKE.new_TextureCube__SWIG_0(), true) {
  }

  /// <summary>
  /// Unlike the 2D constructor, the size is passed as separate width and height arguments beside
  /// the description.
  /// </summary>
  public TextureCube(TextureDesc desc, uint width, uint height) : this(AnyCADPINVOKE.new_TextureCube__SWIG_1(TextureDesc.getCPtr(desc), width, height), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetWidth() {
    uint ret = AnyCADPINVOKE.TextureCube_GetWidth(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWidth(uint val) {
    AnyCADPINVOKE.TextureCube_SetWidth(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetHeight() {
    uint ret = AnyCADPINVOKE.TextureCube_GetHeight(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHeight(uint val) {
    AnyCADPINVOKE.TextureCube_SetHeight(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base validity check with the cube-specific native query, so callers holding a
  /// Texture reference to a cube get this version.
  /// </summary>
  public override bool IsValid() {
    bool ret = AnyCADPINVOKE.TextureCube_IsValid(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
