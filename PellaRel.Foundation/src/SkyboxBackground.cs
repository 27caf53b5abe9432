/*
 * Background wrapper around a native skybox that displays a TextureCube. The Background base owns
 * an upcast pointer, while this class tracks ownership of its derived pointer separately.
 * Instances come from the texture constructor, from Create with a name, or from Cast on an
 * existing Background, and the texture is read and replaced through the derived handle.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class SkyboxBackground : Background {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer; cMemoryOwn applies only to the derived pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SkyboxBackground(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.SkyboxBackground_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SkyboxBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived pointer is released before the base releases its own, all under one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_SkyboxBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SkyboxBackground(TextureCube texture) : this(AnyCADPINVOKE.new_SkyboxBackground(TextureCube.getCPtr(texture)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextureCube GetTexture() {
    IntPtr cPtr = AnyCADPINVOKE.SkyboxBackground_GetTexture(swigCPtr);
    // The returned texture wrapper owns its pointer, and a zero pointer gives null.
    TextureCube ret = (cPtr == IntPtr.Zero) ? null : new TextureCube(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields zero; a non-null result is a new owning wrapper,
  /// separate from object_.
  /// </summary>
  public static SkyboxBackground Cast(Background object_) {
    IntPtr cPtr = AnyCADPINVOKE.SkyboxBackground_Cast(Background.getCPtr(object_));
    SkyboxBackground ret = (cPtr == IntPtr.Zero) ? null : new SkyboxBackground(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name is passed to the native factory; a zero pointer gives null.
  /// </summary>
  public static SkyboxBackground Create(string name) {
    IntPtr cPtr = AnyCADPINVOKE.SkyboxBackground_Create(name);
    SkyboxBackground ret = (cPtr == IntPtr.Zero) ? null : new SkyboxBackground(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTexture(TextureCube texture) {
    AnyCADPINVOKE.SkyboxBackground_SetTexture(swigCPtr, TextureCube.getCPtr(texture));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
