/*
 * Wraps a native tag-dimension scene node in a managed class. Every member forwards to a native
 * call through swigCPtr and then throws any exception the native side left pending. The wrapper
 * keeps its own handle and ownership flag, while the DimensionNode base holds an upcast handle,
 * and Dispose clears the derived handle before the base one.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class TagDimensionNode : DimensionNode {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TagDimensionNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.TagDimensionNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TagDimensionNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a repeated Dispose finds nothing to free
        // and only zeroes the handle.
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_TagDimensionNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when this handle was already zero, so every Dispose also reaches the base.
      base.Dispose(disposing);
    }
  }

  public static TagDimensionNode Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.TagDimensionNode_Cast(GfxObject.getCPtr(obj));
    // A zero native result gives null. Any other result is wrapped as owning its pointer.
    TagDimensionNode ret = (cPtr == IntPtr.Zero) ? null : new TagDimensionNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TagDimensionNode(Vector3 target, Vector3 location, string text) : this(AnyCADPINVOKE.new_TagDimensionNode(Vector3.getCPtr(target), Vector3.getCPtr(location), text), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetLocation() {
    // The Vector3 is constructed with false for ownership, unlike Cast and Clone, which pass true.
    Vector3 ret = new Vector3(AnyCADPINVOKE.TagDimensionNode_GetLocation(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLocation(Vector3 val) {
    AnyCADPINVOKE.TagDimensionNode_SetLocation(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetTarget() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.TagDimensionNode_GetTarget(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTarget(Vector3 val) {
    AnyCADPINVOKE.TagDimensionNode_SetTarget(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Update() {
    AnyCADPINVOKE.TagDimensionNode_Update(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.TagDimensionNode_Clone(swigCPtr);
    // Wrapped as a plain SceneNode rather than a TagDimensionNode, so the members declared here
    // are not reachable on the result.
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
