/*
 * Extends MaterialInstance with text settings on a native material. Create and Cast return owning
 * wrappers or null. The setters and getters pass the pointer to AnyCADPINVOKE and rethrow any
 * pending native exception. Two handles coexist: the base class holds the pointer returned by
 * FontMaterial_SWIGSmartPtrUpcast with its own flag, and this class holds the pointer it was given
 * with a separate flag. Dispose releases this class's handle first and then the base's.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class FontMaterial : MaterialInstance {
  /// <summary>
  /// Shadows nothing in the base; it is this class's own handle, used by every FontMaterial call
  /// below.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Kept apart from the base flag because the base is always constructed as owning, whatever
  /// cMemoryOwn says; this flag alone decides whether delete_FontMaterial runs.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// cMemoryOwn affects only the derived handle; the base receives the upcast pointer with
  /// ownership true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public FontMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.FontMaterial_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(FontMaterial obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived handle is deleted (if owned) and zeroed before base.Dispose runs. base.Dispose is
  /// reached even when this handle is already Zero, so a repeated call still passes through to the
  /// base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_FontMaterial(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// GfxObject.getCPtr turns a null obj into a zero handle. A zero native result gives null; any
  /// other result becomes a new owning FontMaterial.
  /// </summary>
  public static FontMaterial Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.FontMaterial_Cast(GfxObject.getCPtr(obj));
    FontMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new FontMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static FontMaterial Create(string templateName) {
    // A zero pointer from the native factory gives null instead of throwing, unless an exception
    // is pending.
    global::System.IntPtr cPtr = AnyCADPINVOKE.FontMaterial_Create(templateName);
    FontMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new FontMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2 SetText(string text, float height, string fontName) {
    // The native result is wrapped as an owning Vector2 before the pending-exception check runs.
    Vector2 ret = new Vector2(AnyCADPINVOKE.FontMaterial_SetText__SWIG_0(swigCPtr, text, height, fontName), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2 SetText(string text, float height) {
    Vector2 ret = new Vector2(AnyCADPINVOKE.FontMaterial_SetText__SWIG_1(swigCPtr, text, height), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetBillboard below reads back the value set here.
  /// </summary>
  public void SetBillboard(bool bEnabled) {
    AnyCADPINVOKE.FontMaterial_SetBillboard(swigCPtr, bEnabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearBackground() {
    // Has no arguments; it only forwards this material's handle.
    AnyCADPINVOKE.FontMaterial_ClearBackground(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetBackground passes val by handle. GetBackground returns a new owning Vector3 on each call.
  /// </summary>
  public void SetBackground(Vector3 val) {
    AnyCADPINVOKE.FontMaterial_SetBackground(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetBackground() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.FontMaterial_GetBackground(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetAlphaTest below reads back the value set here.
  /// </summary>
  public void SetAlphaTest(float val) {
    AnyCADPINVOKE.FontMaterial_SetAlphaTest(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetAlphaTest() {
    float ret = AnyCADPINVOKE.FontMaterial_GetAlphaTest(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBillboard() {
    bool ret = AnyCADPINVOKE.FontMaterial_GetBillboard(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
