/*
 * Wraps a native 2D window node that shows a title and text items and can be updated from a color
 * lookup table. Getters and setters forward straight to native calls, each followed by the
 * pending-exception check. Cast converts a generic graphics object to this type and returns null
 * when the native cast yields a zero pointer.
 */
namespace PellaRel.Foundation {
using System;
using System.Runtime.InteropServices;

public class PaletteWidget : WindowNode2D {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer and is told it owns it; this class keeps the original
  /// pointer and the caller's ownership flag for its own delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PaletteWidget(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.PaletteWidget_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PaletteWidget obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete, the handle is zeroed, and the base always
  /// releases its own pointer afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_PaletteWidget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero result from the native cast yields null; otherwise the new wrapper owns its pointer.
  /// The pending-exception check runs only after the wrapper is built.
  /// </summary>
  public static PaletteWidget Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.PaletteWidget_Cast(GfxObject.getCPtr(obj));
    PaletteWidget ret = (cPtr == IntPtr.Zero) ? null : new PaletteWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PaletteWidget() : this(AnyCADPINVOKE.new_PaletteWidget(), true) {
  }

  public float GetWidth() {
    float ret = AnyCADPINVOKE.PaletteWidget_GetWidth(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWidth(float val) {
    AnyCADPINVOKE.PaletteWidget_SetWidth(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetHeight() {
    float ret = AnyCADPINVOKE.PaletteWidget_GetHeight(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHeight(float val) {
    AnyCADPINVOKE.PaletteWidget_SetHeight(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTitle(string title) {
    AnyCADPINVOKE.PaletteWidget_SetTitle(swigCPtr, title);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color is passed as the native pointer of the Vector3; a null color becomes a zero pointer.
  /// </summary>
  public void SetTextColor(Vector3 clr) {
    AnyCADPINVOKE.PaletteWidget_SetTextColor(swigCPtr, Vector3.getCPtr(clr));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddItemText(string text) {
    AnyCADPINVOKE.PaletteWidget_AddItemText(swigCPtr, text);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearItems() {
    AnyCADPINVOKE.PaletteWidget_ClearItems(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the table's native pointer (zero when colorTable is null) and returns the native
  /// success flag.
  /// </summary>
  public bool Update(ColorLookupTable colorTable) {
    bool ret = AnyCADPINVOKE.PaletteWidget_Update(swigCPtr, ColorLookupTable.getCPtr(colorTable));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
