/*
 * Wraps a native normal material that adds no settings beyond MaterialInstance, only handle
 * bookkeeping, a Cast from GfxObject and a Create from a template name. The constructor passes the
 * MeshNormalMaterial_SWIGSmartPtrUpcast result to the base with ownership and keeps its own
 * handle. Dispose deletes this level when owned and then always calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class MeshNormalMaterial : MaterialInstance {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MeshNormalMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MeshNormalMaterial_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(MeshNormalMaterial obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Same guarded release as the other material wrappers: the flag is cleared before deleting,
      // the handle is zeroed, and the base is disposed last.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MeshNormalMaterial(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static MeshNormalMaterial Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshNormalMaterial_Cast(GfxObject.getCPtr(obj));
    // A zero native result becomes null, so callers must check the return value.
    MeshNormalMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeshNormalMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// templateName is forwarded unchanged. A zero native result, whatever its cause, is returned as
  /// null rather than thrown.
  /// </summary>
  public new static MeshNormalMaterial Create(string templateName) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeshNormalMaterial_Create(templateName);
    MeshNormalMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeshNormalMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
