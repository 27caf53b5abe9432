/*
 * Wraps a native shader template object that also derives from GfxObject, and forwards name and
 * define changes through AnyCADPINVOKE. Disposal releases this class's own pointer first and then
 * hands off to the GfxObject base.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ShaderTemplate : GfxObject {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership of this class's own pointer, tracked apart from whatever the base class holds.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class receives the upcast pointer and always owns it, while this class keeps the raw
  /// pointer together with the caller's ownership flag.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ShaderTemplate(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ShaderTemplate_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ShaderTemplate obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived pointer while holding the lock, then always calls base.Dispose, whether
  /// or not this object owned its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_ShaderTemplate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer for the given object; otherwise it returns
  /// a new owning wrapper.
  /// </summary>
  public static ShaderTemplate Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.ShaderTemplate_Cast(GfxObject.getCPtr(obj));
    ShaderTemplate ret = (cPtr == global::System.IntPtr.Zero) ? null : new ShaderTemplate(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native template and takes ownership of it.
  /// </summary>
  public ShaderTemplate() : this(AnyCADPINVOKE.new_ShaderTemplate(), true) {
  }

  public string GetName() {
    string ret = AnyCADPINVOKE.ShaderTemplate_GetName(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string val) {
    AnyCADPINVOKE.ShaderTemplate_SetName(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddDefine(string name, string value) {
    AnyCADPINVOKE.ShaderTemplate_AddDefine(swigCPtr, name, value);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
