/*
 * Wraps a native gradient background as a subclass of Background. The object is held through two
 * pointers: an upcast one given to the base wrapper, and the derived one kept here, each with its
 * own ownership flag. Dispose releases the derived pointer and then chains to the base, both
 * inside one lock. Colors are set as two or four Vector3 values. Cast turns a Background into this
 * type, giving null when the native cast yields a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class GradientColorBackground : Background {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GradientColorBackground(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.GradientColorBackground_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GradientColorBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_GradientColorBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when this wrapper did not own the derived pointer, so the base's pointer is
      // still released.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pending check runs only after the delegated constructor has already wrapped the returned
  /// pointer.
  /// </summary>
  public GradientColorBackground(Vector3 top, Vector3 bottom) : this(AnyCADPINVOKE.new_GradientColorBackground(Vector3.getCPtr(top), Vector3.getCPtr(bottom)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public static GradientColorBackground Cast(Background object_) {
    IntPtr cPtr = AnyCADPINVOKE.GradientColorBackground_Cast(Background.getCPtr(object_));
    // The result owns its own pointer, separate from the wrapper passed in, so disposing one does
    // not zero the other's handle.
    GradientColorBackground ret = (cPtr == IntPtr.Zero) ? null : new GradientColorBackground(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColors(Vector3 top, Vector3 bottom) {
    AnyCADPINVOKE.GradientColorBackground_SetColors__SWIG_0(swigCPtr, Vector3.getCPtr(top), Vector3.getCPtr(bottom));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four-color overload, sent to a different native entry than the two-color one above.
  /// </summary>
  public void SetColors(Vector3 color1, Vector3 color2, Vector3 color3, Vector3 color4) {
    AnyCADPINVOKE.GradientColorBackground_SetColors__SWIG_1(swigCPtr, Vector3.getCPtr(color1), Vector3.getCPtr(color2), Vector3.getCPtr(color3), Vector3.getCPtr(color4));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
