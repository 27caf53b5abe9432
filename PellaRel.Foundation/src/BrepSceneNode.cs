/*
 * Wraps a native scene node built from a boundary-representation shape. Managed code can create it
 * from a TopoShape, with optional face and edge materials, a deflection and an optimized flag, or
 * from a GRepShape. It can then read or replace the shape, set materials per face or per edge,
 * choose a display filter and toggle sub-shape picking. Each member forwards to a native entry
 * point through the handle in swigCPtr, and most then rethrow any exception the native side left
 * pending. The base class holds a second handle to the same object, so disposal releases this
 * class's handle first and the base's handle after it.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class BrepSceneNode : GeneralSceneNode {
  /// <summary>
  /// Native pointer for this derived view of the object; the base class keeps its own upcast
  /// pointer separately.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposing this wrapper deletes the derived native pointer; it is kept apart
  /// from the base class's ownership flag.
  /// </summary>
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public BrepSceneNode(nint cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.BrepSceneNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(BrepSceneNode obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // managed code throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same instance.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before the delete, so a second or re-entrant Dispose cannot delete
          // the same pointer twice.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_BrepSceneNode(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block, and calls through a disposed
        // wrapper then pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the derived handle was already zero, so the base's upcast reference is
      // always released after the derived one.
      base.Dispose(disposing);
    }
  }

  public static BrepSceneNode Cast(GfxObject obj) {
    // Asks the native side whether obj really is a BrepSceneNode. A zero result means it is not,
    // and the method returns null instead of throwing. A null obj sends a zero handle.
    IntPtr cPtr = AnyCADPINVOKE.BrepSceneNode_Cast(GfxObject.getCPtr(obj));
    BrepSceneNode ret = (cPtr == IntPtr.Zero) ? null : new BrepSceneNode(cPtr, true);
    // The pending check runs after the wrapper is built, so on a native error the new wrapper
    // becomes unreachable and the exception propagates.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the overloads below, this constructor has no pending-exception check.
  /// </summary>
  public BrepSceneNode() : this(AnyCADPINVOKE.new_BrepSceneNode__SWIG_0(), true) {
  }

  /// <summary>
  /// The this(...) call runs the native constructor and builds the wrapper before the body runs, so
  /// a native failure throws from an object that is already constructed.
  /// </summary>
  public BrepSceneNode(TopoShape shape, MaterialInstance faceMaterial, MaterialInstance edgeMaterial, double deflection, bool optimized) : this(AnyCADPINVOKE.new_BrepSceneNode__SWIG_1(TopoShape.getCPtr(shape), MaterialInstance.getCPtr(faceMaterial), MaterialInstance.getCPtr(edgeMaterial), deflection, optimized), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public BrepSceneNode(TopoShape shape, MaterialInstance faceMaterial, MaterialInstance edgeMaterial, double deflection) : this(AnyCADPINVOKE.new_BrepSceneNode__SWIG_2(TopoShape.getCPtr(shape), MaterialInstance.getCPtr(faceMaterial), MaterialInstance.getCPtr(edgeMaterial), deflection), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public BrepSceneNode(GRepShape shape) : this(AnyCADPINVOKE.new_BrepSceneNode__SWIG_3(GRepShape.getCPtr(shape)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public GRepShape GetShape() {
    IntPtr cPtr = AnyCADPINVOKE.BrepSceneNode_GetShape(swigCPtr);
    GRepShape ret = (cPtr == IntPtr.Zero) ? null : new GRepShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSubShapePickable(bool pickable) {
    AnyCADPINVOKE.BrepSceneNode_SetSubShapePickable(swigCPtr, pickable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetSubShapePickable() {
    bool ret = AnyCADPINVOKE.BrepSceneNode_GetSubShapePickable(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDisplayFilter(EnumShapeFilter filter) {
    AnyCADPINVOKE.BrepSceneNode_SetDisplayFilter(swigCPtr, (int)filter);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumShapeFilter GetDisplayFilter() {
    // The native int is cast without validation, so a value outside EnumShapeFilter yields an
    // undefined enum value rather than an error.
    EnumShapeFilter ret = (EnumShapeFilter)AnyCADPINVOKE.BrepSceneNode_GetDisplayFilter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory counterpart of the constructors. Each overload calls its own native entry point, and
  /// the managed side supplies nothing for omitted arguments. A zero native result gives null
  /// rather than an exception.
  /// </summary>
  public static BrepSceneNode Create(TopoShape shape, MaterialInstance faceMaterial, MaterialInstance edgeMaterial, double deflection, bool optimized) {
    IntPtr cPtr = AnyCADPINVOKE.BrepSceneNode_Create__SWIG_0(TopoShape.getCPtr(shape), MaterialInstance.getCPtr(faceMaterial), MaterialInstance.getCPtr(edgeMaterial), deflection, optimized);
    BrepSceneNode ret = (cPtr == IntPtr.Zero) ? null : new BrepSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BrepSceneNode Create(TopoShape shape, MaterialInstance faceMaterial, MaterialInstance edgeMaterial, double deflection) {
    IntPtr cPtr = AnyCADPINVOKE.BrepSceneNode_Create__SWIG_1(TopoShape.getCPtr(shape), MaterialInstance.getCPtr(faceMaterial), MaterialInstance.getCPtr(edgeMaterial), deflection);
    BrepSceneNode ret = (cPtr == IntPtr.Zero) ? null : new BrepSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BrepSceneNode Create(TopoShape shape, MaterialInstance faceMaterial, MaterialInstance edgeMaterial) {
    IntPtr cPtr = AnyCADPINVOKE.BrepSceneNode_Create__SWIG_2(TopoShape.getCPtr(shape), MaterialInstance.getCPtr(faceMaterial), MaterialInstance.getCPtr(edgeMaterial));
    BrepSceneNode ret = (cPtr == IntPtr.Zero) ? null : new BrepSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BrepSceneNode Create(TopoShape shape, double deflection, bool optimized) {
    IntPtr cPtr = AnyCADPINVOKE.BrepSceneNode_Create__SWIG_3(TopoShape.getCPtr(shape), deflection, optimized);
    BrepSceneNode ret = (cPtr == IntPtr.Zero) ? null : new BrepSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BrepSceneNode Create(TopoShape shape, double deflection) {
    IntPtr cPtr = AnyCADPINVOKE.BrepSceneNode_Create__SWIG_4(TopoShape.getCPtr(shape), deflection);
    BrepSceneNode ret = (cPtr == IntPtr.Zero) ? null : new BrepSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BrepSceneNode Create(TopoShape shape) {
    IntPtr cPtr = AnyCADPINVOKE.BrepSceneNode_Create__SWIG_5(TopoShape.getCPtr(shape));
    BrepSceneNode ret = (cPtr == IntPtr.Zero) ? null : new BrepSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoShape GetTopoShape() {
    IntPtr cPtr = AnyCADPINVOKE.BrepSceneNode_GetTopoShape(swigCPtr);
    // The returned wrapper owns its handle, so disposing it releases that reference independently
    // of this node.
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTopoShape(TopoShape shape) {
    AnyCADPINVOKE.BrepSceneNode_SetTopoShape(swigCPtr, TopoShape.getCPtr(shape));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShape(GRepShape shape) {
    AnyCADPINVOKE.BrepSceneNode_SetShape(swigCPtr, GRepShape.getCPtr(shape));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetFaceCount() {
    uint ret = AnyCADPINVOKE.BrepSceneNode_GetFaceCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idx is passed through unchanged and nothing here compares it with GetFaceCount, so range
  /// handling is left to the native side.
  /// </summary>
  public void SetFaceMaterial(uint idx, MaterialInstance material) {
    AnyCADPINVOKE.BrepSceneNode_SetFaceMaterial__SWIG_0(swigCPtr, idx, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes no index and goes to a different native entry point from the indexed one.
  /// </summary>
  public void SetFaceMaterial(MaterialInstance material) {
    AnyCADPINVOKE.BrepSceneNode_SetFaceMaterial__SWIG_1(swigCPtr, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetEdgeCount() {
    uint ret = AnyCADPINVOKE.BrepSceneNode_GetEdgeCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEdgeMaterial(uint idx, MaterialInstance material) {
    AnyCADPINVOKE.BrepSceneNode_SetEdgeMaterial__SWIG_0(swigCPtr, idx, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEdgeMaterial(MaterialInstance material) {
    AnyCADPINVOKE.BrepSceneNode_SetEdgeMaterial__SWIG_1(swigCPtr, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ComputeLineDistances() {
    bool ret = AnyCADPINVOKE.BrepSceneNode_ComputeLineDistances(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReComputeBoundingBox() {
    AnyCADPINVOKE.BrepSceneNode_ReComputeBoundingBox(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.BrepSceneNode_Clone(swigCPtr);
    // The result is wrapped as a plain SceneNode, not a BrepSceneNode, so the members specific to
    // this class are not directly reachable through it.
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
