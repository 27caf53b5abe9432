/*
 * Scene-graph node wrapper that holds a CompoundShape through native smart pointers. The
 * constructor hands an upcast pointer to the SceneNode base and keeps its own derived pointer. The
 * shape, the primitive list, single primitives and the primitive count are read and written
 * through the derived handle. Cast and Clone build new wrappers from native pointers and return
 * null when the native side gives none.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ShapeSceneNode : SceneNode {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership of the derived pointer, kept separate from the base class's own flag.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always takes ownership of the pointer returned by the upcast call, while cMemoryOwn
  /// governs only the derived pointer kept here. The attribute hides this constructor from editor
  /// completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ShapeSceneNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.ShapeSceneNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ShapeSceneNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived pointer first, then lets the base release its upcast pointer, with both
  /// steps under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_ShapeSceneNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static ShapeSceneNode Cast(GfxObject obj) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeSceneNode_Cast(GfxObject.getCPtr(obj));
    // A zero result gives null; otherwise the new wrapper owns the returned pointer.
    ShapeSceneNode ret = (cPtr == IntPtr.Zero) ? null : new ShapeSceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeSceneNode(CompoundShape shape) : this(AnyCADPINVOKE.new_ShapeSceneNode(CompoundShape.getCPtr(shape)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompoundShape GetShape() {
    IntPtr cPtr = AnyCADPINVOKE.ShapeSceneNode_GetShape(swigCPtr);
    CompoundShape ret = (cPtr == IntPtr.Zero) ? null : new CompoundShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShape(CompoundShape val) {
    AnyCADPINVOKE.ShapeSceneNode_SetShape(swigCPtr, CompoundShape.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public PrimitiveShapeList GetPrimitives() {
    // Wrapped with ownership false, so disposing the returned list wrapper does not delete the
    // native list.
    PrimitiveShapeList ret = new PrimitiveShapeList(AnyCADPINVOKE.ShapeSceneNode_GetPrimitives(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrimitiveShape GetPrimitive(uint idx) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeSceneNode_GetPrimitive(swigCPtr, idx);
    PrimitiveShape ret = (cPtr == IntPtr.Zero) ? null : new PrimitiveShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetPrimitiveCount() {
    uint ret = AnyCADPINVOKE.ShapeSceneNode_GetPrimitiveCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SceneNode Clone() {
    IntPtr cPtr = AnyCADPINVOKE.ShapeSceneNode_Clone(swigCPtr);
    // The clone is wrapped as a plain SceneNode, not as a ShapeSceneNode.
    SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
