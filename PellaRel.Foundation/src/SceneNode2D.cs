/*
 * Wraps a native 2D node that holds another SceneNode, reached through GetNode and SetNode. It
 * shares the dispose chain and pending-exception checks of SceneNode. A wrapper can be newly
 * created, built around an existing node, or obtained with Cast.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class SceneNode2D : SceneNode {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Passes the upcast pointer to SceneNode, which upcasts again for GfxObject, so three handles
  /// track one native object, and each is released in its own Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SceneNode2D(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.SceneNode2D_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SceneNode2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_SceneNode2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static SceneNode2D Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.SceneNode2D_Cast(GfxObject.getCPtr(obj));
    SceneNode2D ret = (cPtr == IntPtr.Zero) ? null : new SceneNode2D(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SceneNode2D() : this(AnyCADPINVOKE.new_SceneNode2D__SWIG_0(), true) {
  }

  /// <summary>
  /// The exception check runs only after the this(...) chain has already built the wrapper.
  /// </summary>
  public SceneNode2D(SceneNode node) : this(AnyCADPINVOKE.new_SceneNode2D__SWIG_1(SceneNode.getCPtr(node)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper on each call, or null when the native pointer is zero.
  /// </summary>
  public SceneNode GetNode() {
    IntPtr cPtr = AnyCADPINVOKE.SceneNode2D_GetNode(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNode(SceneNode val) {
    AnyCADPINVOKE.SceneNode2D_SetNode(swigCPtr, SceneNode.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
