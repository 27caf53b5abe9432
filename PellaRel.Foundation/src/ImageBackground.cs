/*
 * Wraps a native background that shows a Texture2D. It is either created from a texture or
 * obtained from a general Background through Cast. It keeps its own pointer alongside the base's
 * upcast one, and in Dispose it releases its own before the base's.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ImageBackground : Background {
  private HandleRef swigCPtr; private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ImageBackground(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ImageBackground_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ImageBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this)  {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false; AnyCADPINVOKE.delete_ImageBackground(swigCPtr);
        } swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pending-exception check runs after the native object is built and wrapped, so a failure
  /// during construction throws from this constructor.
  /// </summary>
  public ImageBackground(Texture2D texture) : this(AnyCADPINVOKE.new_ImageBackground(Texture2D.getCPtr(texture)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture2D GetTexture() {
    // Each call returns a new owning wrapper, so two calls give two separate Texture2D objects.
    IntPtr cPtr = AnyCADPINVOKE.ImageBackground_GetTexture(swigCPtr); Texture2D ret = (cPtr == IntPtr.Zero) ? null : new Texture2D(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ImageBackground Cast(Background object_) {
    // A zero pointer from the native cast yields null rather than an exception.
    IntPtr cPtr = AnyCADPINVOKE.ImageBackground_Cast(Background.getCPtr(object_)); ImageBackground ret = (cPtr == IntPtr.Zero) ? null : new ImageBackground(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTexture(Texture2D texture) {
    AnyCADPINVOKE.ImageBackground_SetTexture(swigCPtr, Texture2D.getCPtr(texture));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
