/*
 * Wraps a native explorer built over a shape for a chosen child and parent shape type, and queries
 * it for the parents of a sub-shape or for its children; static helpers work directly on shapes
 * without an explorer. Results come back as new list or point wrappers created with ownership
 * true, while GetOuterShell returns null when native code gives no pointer. Disposal follows the
 * same owned-handle pattern as the texture description, with a finalizer for instances that are
 * never disposed explicitly.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class TopoExplor : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, unlike the private flags in the texture wrappers, so subclasses can read or change
  /// whether disposal deletes the native explorer.
  /// </summary>
  protected bool swigCMemOwn;

  public TopoExplor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TopoExplor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoExplor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_TopoExplor(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The constructors from five down to three arguments drop useOrientation and then uniqueParent,
  /// each calling its own native constructor and leaving the dropped values to the native side.
  /// </summary>
  public TopoExplor(TopoShape shape, EnumTopoShapeType childType, EnumTopoShapeType parentType, bool uniqueParent, bool useOrientation) : this(AnyCADPINVOKE.new_TopoExplor__SWIG_0(TopoShape.getCPtr(shape), (int)childType, (int)parentType, uniqueParent, useOrientation), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoExplor(TopoShape shape, EnumTopoShapeType childType, EnumTopoShapeType parentType, bool uniqueParent) : this(AnyCADPINVOKE.new_TopoExplor__SWIG_1(TopoShape.getCPtr(shape), (int)childType, (int)parentType, uniqueParent), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoExplor(TopoShape shape, EnumTopoShapeType childType, EnumTopoShapeType parentType) : this(AnyCADPINVOKE.new_TopoExplor__SWIG_2(TopoShape.getCPtr(shape), (int)childType, (int)parentType), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Instance overload: relies on the child and parent types fixed at construction, so only the
  /// sub-shape is passed; the static overload below takes the shape and the parent type on each
  /// call instead.
  /// </summary>
  public TopoShapeList GetParentShapes(TopoShape subShape) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.TopoExplor_GetParentShapes__SWIG_0(swigCPtr, TopoShape.getCPtr(subShape)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the explorer's children as a new owned list; unlike the other calls in this class, no
  /// pending-error check follows.
  /// </summary>
  public TopoShapeList GetChildrenShapes() {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.TopoExplor_GetChildrenShapes(swigCPtr), true);
    return ret;
  }

  public static TopoShapeList GetSubShapes(TopoShape topoShape) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.TopoExplor_GetSubShapes(TopoShape.getCPtr(topoShape)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GPnt GetVertexValue(TopoShape vertex) {
    GPnt ret = new GPnt(AnyCADPINVOKE.TopoExplor_GetVertexValue(TopoShape.getCPtr(vertex)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GPntList GetVertexPoints(TopoShape shape) {
    GPntList ret = new GPntList(AnyCADPINVOKE.TopoExplor_GetVertexPoints(TopoShape.getCPtr(shape)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null, so callers have to handle a solid for which no outer shell
  /// is returned.
  /// </summary>
  public static TopoShape GetOuterShell(TopoShape solid) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.TopoExplor_GetOuterShell(TopoShape.getCPtr(solid));
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs no explorer instance: the shape, the sub-shape and the parent type are all passed on
  /// each call, with the type sent as its int value.
  /// </summary>
  public static TopoShapeList GetParentShapes(TopoShape shape, TopoShape subShape, EnumTopoShapeType parentType) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.TopoExplor_GetParentShapes__SWIG_1(TopoShape.getCPtr(shape), TopoShape.getCPtr(subShape), (int)parentType), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
