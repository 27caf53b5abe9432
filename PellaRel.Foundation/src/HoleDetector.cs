/*
 * Lets managed code use a native hole detector. The shape reaches the native side through
 * Initialize, and Optimize and the getters then act on that native object. Queries are indexed by
 * hole (direction, exterior and interior wires, edge lists, faces) or by edge (the edge and its
 * face). Nothing here checks that Initialize ran first. Shape results become owning TopoShape
 * wrappers, or null for a zero pointer, while GDir and list results are always wrapped. Only
 * Initialize checks for a stored native exception.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class HoleDetector : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native detector, and the flag is cleared first so deletion
  /// happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public HoleDetector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HoleDetector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HoleDetector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises cleanup, and once the handle is zero, later calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_HoleDetector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native detector that this wrapper owns.
  /// </summary>
  public HoleDetector() : this(AnyCADPINVOKE.new_HoleDetector(), true) {
  }

  public bool Initialize(TopoShape shape) {
    // Returns the native success flag, but a native error stored during the call is rethrown
    // instead.
    bool ret = AnyCADPINVOKE.HoleDetector_Initialize(swigCPtr, TopoShape.getCPtr(shape));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Optimize() {
    AnyCADPINVOKE.HoleDetector_Optimize(swigCPtr);
  }

  public GDir GetDirection() {
    // Wrapped with no zero check and as owning, so a GDir object always comes back.
    GDir ret = new GDir(AnyCADPINVOKE.HoleDetector_GetDirection(swigCPtr), true);
    return ret;
  }

  public uint GetHoleCount() {
    uint ret = AnyCADPINVOKE.HoleDetector_GetHoleCount(swigCPtr);
    return ret;
  }

  public GDir GetHoleDirection(uint holeIdx) {
    GDir ret = new GDir(AnyCADPINVOKE.HoleDetector_GetHoleDirection(swigCPtr, holeIdx), true);
    return ret;
  }

  public TopoShape GetHoleExteriorWire(uint holeIdx) {
    // holeIdx is not range-checked here, and a zero pointer from the native side gives null.
    global::System.IntPtr cPtr = AnyCADPINVOKE.HoleDetector_GetHoleExteriorWire(swigCPtr, holeIdx);
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    return ret;
  }

  public TopoShape GetHoleInteriorWire(uint holeIdx) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.HoleDetector_GetHoleInteriorWire(swigCPtr, holeIdx);
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    return ret;
  }

  public Uint32List GetHoleExteriorEdges(uint holeIdx) {
    // Edge lists are always wrapped as owning objects and are never null.
    Uint32List ret = new Uint32List(AnyCADPINVOKE.HoleDetector_GetHoleExteriorEdges(swigCPtr, holeIdx), true);
    return ret;
  }

  public Uint32List GetHoleInteriorEdges(uint holeIdx) {
    Uint32List ret = new Uint32List(AnyCADPINVOKE.HoleDetector_GetHoleInteriorEdges(swigCPtr, holeIdx), true);
    return ret;
  }

  public TopoShapeList GetFaceOfHole(uint holeIdx) {
    TopoShapeList ret = new TopoShapeList(AnyCADPINVOKE.HoleDetector_GetFaceOfHole(swigCPtr, holeIdx), true);
    return ret;
  }

  public TopoShape GetEdge(uint edgeIdx) {
    // edgeIdx is passed unchecked, and a zero pointer gives null.
    global::System.IntPtr cPtr = AnyCADPINVOKE.HoleDetector_GetEdge(swigCPtr, edgeIdx);
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    return ret;
  }

  public TopoShape GetFaceOfEdge(uint edgeIdx) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.HoleDetector_GetFaceOfEdge(swigCPtr, edgeIdx);
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    return ret;
  }

}

}
