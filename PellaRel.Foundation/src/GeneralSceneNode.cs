/*
 * Wraps a native scene node of a more specific kind than SceneNode, keeping its own handle beside
 * the one the base class holds. The constructor gives the base an upcast pointer, Dispose releases
 * the derived handle and then calls the base Dispose, and Cast and IsDocumentNode forward to
 * native calls and rethrow pending native errors.
 */
namespace PellaRel.Foundation {
  using System;
  using System.Runtime.InteropServices;

  public class GeneralSceneNode : SceneNode {
    private HandleRef swigCPtr;
    /// <summary>
    /// Ownership of the derived handle, tracked apart from the base class's own flag.
    /// </summary>
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The base always receives ownership of the upcast pointer it is given, while cMemoryOwn
    /// governs only the derived handle.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public GeneralSceneNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.GeneralSceneNode_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(GeneralSceneNode obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            AnyCADPINVOKE.delete_GeneralSceneNode(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Called inside the same lock and after the derived handle is cleared, so the base
        // releases its pointer last.
        base.Dispose(disposing);
      }
    }

    public static GeneralSceneNode Cast(GfxObject obj) {
      IntPtr cPtr = AnyCADPINVOKE.GeneralSceneNode_Cast(GfxObject.getCPtr(obj));
      // Null means the native cast produced no object; a successful cast yields an owning wrapper.
      GeneralSceneNode ret = (cPtr == IntPtr.Zero) ? null : new GeneralSceneNode(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public GeneralSceneNode() : this(AnyCADPINVOKE.new_GeneralSceneNode(), true) {
    }

    public virtual bool IsDocumentNode() {
      bool ret = AnyCADPINVOKE.GeneralSceneNode_IsDocumentNode(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
