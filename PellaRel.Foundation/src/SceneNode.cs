/*
 * Wraps a native scene-graph node in a managed class. Each method forwards the call through the
 * interop layer and then rethrows any exception the native side left pending. The object holds two
 * handles: its own pointer in swigCPtr, and an upcast pointer passed to GfxObject. Disposal
 * releases the derived handle first and then defers to the base. Node and material results are
 * wrapped afresh on every call and are null when the native pointer is zero. Matrices and boxes
 * are wrapped with or without ownership, depending on the method.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

/// <summary>
/// Instances are built only from an existing native pointer; no constructor in this class allocates
/// a new native node.
/// </summary>
public class SceneNode : GfxObject {
  /// <summary>
  /// Native pointer for this level of the hierarchy. After disposal it is zeroed, and later calls
  /// pass a zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native node. It is cleared before the delete, so a
  /// repeated Dispose never deletes twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast form of cPtr with ownership true. cMemoryOwn only decides
  /// whether this level calls delete_SceneNode.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SceneNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.SceneNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle used to pass a node to native calls. A null node maps to a zero handle
  /// instead of throwing, which is how setters such as SetParent accept null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SceneNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_SceneNode(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block. base.Dispose still runs
        // every time, so the GfxObject handle is released as well.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side for a SceneNode view of obj. A zero result yields null rather than an
  /// exception, and a non-zero result gets an owning wrapper.
  /// </summary>
  public static SceneNode Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.SceneNode_Cast(GfxObject.getCPtr(obj));
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    // Every method repeats this step: a native error is recorded instead of crossing the interop
    // boundary, and it is rethrown here as a managed exception after the result has been wrapped.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 64-bit id is read from and written to the native node as is; no range or uniqueness check
  /// happens here.
  /// </summary>
  public ulong GetUserId() {
    ulong ret = AnyCADPINVOKE.SceneNode_GetUserId(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUserId(ulong val) {
    AnyCADPINVOKE.SceneNode_SetUserId(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix wrapper is created with ownership false, so disposing it never deletes the native
  /// matrix.
  /// </summary>
  public Matrix4 GetTransform() {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.SceneNode_GetTransform(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also non-owning, unlike ComputeBoundingBox, whose returned box is owned by its wrapper.
  /// </summary>
  public AABox GetBoundingBox() {
    AABox ret = new AABox(AnyCADPINVOKE.SceneNode_GetBoundingBox(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoundingBox(AABox val) {
    AnyCADPINVOKE.SceneNode_SetBoundingBox(swigCPtr, AABox.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4 GetWorldTransform() {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.SceneNode_GetWorldTransform(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AABox GetWorldBBox() {
    AABox ret = new AABox(AnyCADPINVOKE.SceneNode_GetWorldBBox(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The state comes back as a raw unsigned value; its bits are not interpreted here.
  /// </summary>
  public uint GetState() {
    uint ret = AnyCADPINVOKE.SceneNode_GetState(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the pointer in a new owning SceneNode, so two calls return different managed
  /// objects even for the same native parent, and reference equality between them does not hold.
  /// </summary>
  public SceneNode GetParent() {
    IntPtr cPtr = AnyCADPINVOKE.SceneNode_GetParent(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null val is sent as a zero handle through getCPtr.
  /// </summary>
  public void SetParent(SceneNode val) {
    AnyCADPINVOKE.SceneNode_SetParent(swigCPtr, SceneNode.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetPickOrder() {
    float ret = AnyCADPINVOKE.SceneNode_GetPickOrder(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPickOrder(float val) {
    AnyCADPINVOKE.SceneNode_SetPickOrder(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetUpdateVersion() {
    uint ret = AnyCADPINVOKE.SceneNode_GetUpdateVersion(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUpdateVersion(uint val) {
    AnyCADPINVOKE.SceneNode_SetUpdateVersion(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null when the native side returns a zero pointer; otherwise a new owning MaterialInstance on
  /// each call.
  /// </summary>
  public MaterialInstance GetOverrideFaceMaterial() {
    IntPtr cPtr = AnyCADPINVOKE.SceneNode_GetOverrideFaceMaterial(swigCPtr);
    MaterialInstance ret = (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero handle; the caller keeps its own MaterialInstance wrapper.
  /// </summary>
  public void SetOverrideFaceMaterial(MaterialInstance val) {
    AnyCADPINVOKE.SceneNode_SetOverrideFaceMaterial(swigCPtr, MaterialInstance.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialInstance GetOverrideEdgeMaterial() {
    IntPtr cPtr = AnyCADPINVOKE.SceneNode_GetOverrideEdgeMaterial(swigCPtr);
    MaterialInstance ret = (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOverrideEdgeMaterial(MaterialInstance val) {
    AnyCADPINVOKE.SceneNode_SetOverrideEdgeMaterial(swigCPtr, MaterialInstance.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCastShadow() {
    bool ret = AnyCADPINVOKE.SceneNode_GetCastShadow(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCastShadow(bool bEnabled) {
    AnyCADPINVOKE.SceneNode_SetCastShadow(swigCPtr, bEnabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetPickable() {
    bool ret = AnyCADPINVOKE.SceneNode_GetPickable(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPickable(bool bEnabled) {
    AnyCADPINVOKE.SceneNode_SetPickable(swigCPtr, bEnabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetCulling() {
    bool ret = AnyCADPINVOKE.SceneNode_GetCulling(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCulling(bool bEnabled) {
    AnyCADPINVOKE.SceneNode_SetCulling(swigCPtr, bEnabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetVisible() {
    bool ret = AnyCADPINVOKE.SceneNode_GetVisible(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVisible(bool bEnabled) {
    AnyCADPINVOKE.SceneNode_SetVisible(swigCPtr, bEnabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetChildrenPickable() {
    bool ret = AnyCADPINVOKE.SceneNode_GetChildrenPickable(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChildrenPickable(bool bEnabled) {
    AnyCADPINVOKE.SceneNode_SetChildrenPickable(swigCPtr, bEnabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetContainer() {
    bool ret = AnyCADPINVOKE.SceneNode_GetContainer(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetContainer(bool bEnabled) {
    AnyCADPINVOKE.SceneNode_SetContainer(swigCPtr, bEnabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFixedSize() {
    bool ret = AnyCADPINVOKE.SceneNode_GetFixedSize(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFixedSize(bool bEnabled) {
    AnyCADPINVOKE.SceneNode_SetFixedSize(swigCPtr, bEnabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetPhysics() {
    bool ret = AnyCADPINVOKE.SceneNode_GetPhysics(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPhysics(bool bEnabled) {
    AnyCADPINVOKE.SceneNode_SetPhysics(swigCPtr, bEnabled);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix goes by handle, so the caller's Matrix4 remains owned by the caller after the call.
  /// </summary>
  public void SetTransform(Matrix4 trf) {
    AnyCADPINVOKE.SceneNode_SetTransform(swigCPtr, Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetParent, this returns a fresh owning wrapper or null.
  /// </summary>
  public SceneNode GetRootNode() {
    IntPtr cPtr = AnyCADPINVOKE.SceneNode_GetRootNode(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Although virtual, this implementation always returns a plain SceneNode wrapper. A derived
  /// wrapper can be obtained by passing the result to that type's Cast.
  /// </summary>
  public virtual SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.SceneNode_Clone(swigCPtr);
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RequestUpdate() {
    AnyCADPINVOKE.SceneNode_RequestUpdate(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTransform(Matrix4 trf) {
    AnyCADPINVOKE.SceneNode_AddTransform(swigCPtr, Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWorldTransform(Matrix4 world) {
    AnyCADPINVOKE.SceneNode_SetWorldTransform(swigCPtr, Matrix4.getCPtr(world));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parent matrix goes by handle. Being virtual, it can be overridden in managed code, but
  /// this body only forwards to the native call.
  /// </summary>
  public virtual void UpdateTransform(Matrix4 parent) {
    AnyCADPINVOKE.SceneNode_UpdateTransform(swigCPtr, Matrix4.getCPtr(parent));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike GetBoundingBox, the returned box wrapper owns its native memory (ownership true), so
  /// disposing it frees that box.
  /// </summary>
  public virtual AABox ComputeBoundingBox(Matrix4 parent) {
    AABox ret = new AABox(AnyCADPINVOKE.SceneNode_ComputeBoundingBox(swigCPtr, Matrix4.getCPtr(parent)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVisiblePath() {
    bool ret = AnyCADPINVOKE.SceneNode_IsVisiblePath(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
