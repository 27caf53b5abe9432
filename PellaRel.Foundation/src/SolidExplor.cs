/*
 * Explores a solid through a native explorer object. Initialize hands it a TopoShape and reports
 * success, and the edge and face queries then read indices, counts, shapes and adjacency from that
 * same object. Single shapes come back as owning TopoShape wrappers or null, and lists come back
 * as TopoShapeList or Int32List wrappers whose ownership differs per method. Methods that take
 * shape arguments rethrow any exception the native side left pending.
 */
namespace PellaRel.Foundation {

using global::System;
using global::System.Runtime.InteropServices;

public class SolidExplor : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the native explorer outlives this wrapper, and Dispose then only zeroes
  /// the handle.
  /// </summary>
  public SolidExplor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SolidExplor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolidExplor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the owner flag cleared before deletion keep a finalizer run and an explicit
  /// Dispose from freeing the explorer twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_SolidExplor(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public SolidExplor() : this(AnyCADPINVOKE.new_SolidExplor(), true) {
  }

  public TopoShape GetSolid() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SolidExplor_GetSolid(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
  }

  public bool Initialize(TopoShape solid) {
    bool ret = AnyCADPINVOKE.SolidExplor_Initialize(swigCPtr, TopoShape.getCPtr(solid));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning list, freed when the wrapper is disposed; GetFaces works the same way.
  /// </summary>
  public TopoShapeList GetEdges() {
    return new TopoShapeList(AnyCADPINVOKE.SolidExplor_GetEdges(swigCPtr), true);
  }

  public int GetEdgeCount() {
    return AnyCADPINVOKE.SolidExplor_GetEdgeCount(swigCPtr);
  }

  /// <summary>
  /// A zero native pointer comes back as null rather than as a wrapper around nothing; GetFace
  /// behaves the same.
  /// </summary>
  public TopoShape GetEdge(int idx) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SolidExplor_GetEdge(swigCPtr, idx);
    return (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
  }

  /// <summary>
  /// A null edge reaches the native side as a zero pointer through TopoShape.getCPtr.
  /// </summary>
  public int GetEdgeIndex(TopoShape edge) {
    int ret = AnyCADPINVOKE.SolidExplor_GetEdgeIndex(swigCPtr, TopoShape.getCPtr(edge));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoShapeList GetFaces() {
    return new TopoShapeList(AnyCADPINVOKE.SolidExplor_GetFaces(swigCPtr), true);
  }

  public int GetFaceCount() {
    return AnyCADPINVOKE.SolidExplor_GetFaceCount(swigCPtr);
  }

  public TopoShape GetFace(int idx) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.SolidExplor_GetFace(swigCPtr, idx);
    return (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
  }

  public int GetFaceIndex(TopoShape face) {
    int ret = AnyCADPINVOKE.SolidExplor_GetFaceIndex(swigCPtr, TopoShape.getCPtr(face));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned list is wrapped without ownership, so disposing it does not free the native list;
  /// GetSharedFaceIDs does the same.
  /// </summary>
  public TopoShapeList GetSharedFaces(TopoShape edge) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.SolidExplor_GetSharedFaces(swigCPtr, TopoShape.getCPtr(edge)), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Int32List GetSharedFaceIDs(TopoShape edge) {
    Int32List ret = new Int32List(AnyCADPINVOKE.SolidExplor_GetSharedFaceIDs(swigCPtr, TopoShape.getCPtr(edge)), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This list and the ID list below are owning, so each call's native result is freed when its
  /// wrapper is disposed.
  /// </summary>
  public TopoShapeList GetSharedEdges(TopoShape face1, TopoShape face2) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.SolidExplor_GetSharedEdges(swigCPtr, TopoShape.getCPtr(face1), TopoShape.getCPtr(face2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Int32List GetSharedEdgeIDs(TopoShape face1, TopoShape face2) {
    Int32List ret = new Int32List(AnyCADPINVOKE.SolidExplor_GetSharedEdgeIDs(swigCPtr, TopoShape.getCPtr(face1), TopoShape.getCPtr(face2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
