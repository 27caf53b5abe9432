/*
 * Wraps a native scene node that holds a start and an end picked item plus a point material and a
 * line material, layered over a scene-node base wrapper. The constructor gives the base an upcast
 * handle, while this class keeps the derived pointer and its own ownership flag. Dispose releases
 * the derived object first and then lets the base release its handle. After every native call
 * except the parameterless constructor, a pending native exception is checked for and rethrown.
 */
namespace PellaRel.Foundation {

public class MeasureDistanceNode : ShapeSceneNode {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public MeasureDistanceNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.MeasureDistanceNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(MeasureDistanceNode obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before the delete, so a second Dispose cannot free the derived
          // object again.
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_MeasureDistanceNode(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs even when the derived handle is already zero, so every call also reaches the
      // base's disposal.
      base.Dispose(disposing);
    }
  }

  public static MeasureDistanceNode Cast(GfxObject obj) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeasureDistanceNode_Cast(GfxObject.getCPtr(obj));
    // A zero result yields null rather than an exception. A non-zero result gets a wrapper that
    // owns its reference.
    MeasureDistanceNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeasureDistanceNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MeasureDistanceNode() : this(AnyCADPINVOKE.new_MeasureDistanceNode__SWIG_0(), true) {
  }

  public MeasureDistanceNode(PickedItem start, PickedItem end) : this(AnyCADPINVOKE.new_MeasureDistanceNode__SWIG_1(PickedItem.getCPtr(start), PickedItem.getCPtr(end)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public PickedItem GetStart() {
    // Unlike the material getters, this has no zero check and always returns a non-owning wrapper,
    // so disposing it never frees native memory.
    PickedItem ret = new PickedItem(AnyCADPINVOKE.MeasureDistanceNode_GetStart(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStart(PickedItem val) {
    AnyCADPINVOKE.MeasureDistanceNode_SetStart(swigCPtr, PickedItem.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public PickedItem GetEnd() {
    PickedItem ret = new PickedItem(AnyCADPINVOKE.MeasureDistanceNode_GetEnd(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnd(PickedItem val) {
    AnyCADPINVOKE.MeasureDistanceNode_SetEnd(swigCPtr, PickedItem.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public PointsMaterial GetPointMaterial() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeasureDistanceNode_GetPointMaterial(swigCPtr);
    // Material getters return owning wrappers, and a zero pointer gives null.
    PointsMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new PointsMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPointMaterial(PointsMaterial val) {
    AnyCADPINVOKE.MeasureDistanceNode_SetPointMaterial(swigCPtr, PointsMaterial.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public BasicMaterial GetLineMaterial() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeasureDistanceNode_GetLineMaterial(swigCPtr);
    BasicMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new BasicMaterial(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineMaterial(BasicMaterial val) {
    AnyCADPINVOKE.MeasureDistanceNode_SetLineMaterial(swigCPtr, BasicMaterial.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update() {
    AnyCADPINVOKE.MeasureDistanceNode_Update(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SceneNode Clone() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.MeasureDistanceNode_Clone(swigCPtr);
    // The copy comes back as an owning wrapper of the base SceneNode type, not as a
    // MeasureDistanceNode.
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
