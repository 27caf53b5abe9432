/*
 * Wraps a native shape explorer created by the parameterless constructor. Shapes go in through
 * AddShape, Build runs on the native side, and faces, edges and vertices are read back by uint
 * index together with their adjacency: edge-to-face membership, sibling faces and connected
 * vertices. All state lives in the native object behind the one handle. Curves, surfaces and
 * sibling-face lists come back as owning wrappers, while bounding boxes, vertices and the
 * connected-vertex list come back as non-owning views.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class ShapeExplor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ShapeExplor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeExplor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeExplor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_ShapeExplor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native explorer and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public ShapeExplor() : this(AnyCADPINVOKE.new_ShapeExplor(), true) {
  }

  public double GetTolerance() {
    return AnyCADPINVOKE.ShapeExplor_GetTolerance(swigCPtr);
  }

  public void SetTolerance(double val) {
    AnyCADPINVOKE.ShapeExplor_SetTolerance(swigCPtr, val);
  }

  public GBBox GetBoundingBox() {
    // Wrapped with ownership false, so disposing the returned GBBox does not delete the native
    // box.
    return new GBBox(AnyCADPINVOKE.ShapeExplor_GetBoundingBox(swigCPtr), false);
  }

  /// <summary>
  /// Only this call and the list overload of FindSiblingFaces check for a pending native error; the
  /// other queries return the native result directly.
  /// </summary>
  public bool AddShape(TopoShape shape) {
    bool ret = AnyCADPINVOKE.ShapeExplor_AddShape(swigCPtr, TopoShape.getCPtr(shape));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Build() {
    AnyCADPINVOKE.ShapeExplor_Build(swigCPtr);
  }

  public uint GetFaceCount() {
    return AnyCADPINVOKE.ShapeExplor_GetFaceCount(swigCPtr);
  }

  public ParametricSurface GetFace(uint faceIdx) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeExplor_GetFace(swigCPtr, faceIdx);
    // A zero pointer yields null; otherwise the caller owns the returned surface wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ParametricSurface(cPtr, true);
  }

  public GBBox GetFaceBBox(uint faceIdx) {
    return new GBBox(AnyCADPINVOKE.ShapeExplor_GetFaceBBox(swigCPtr, faceIdx), false);
  }

  public uint GetEdgeCountOfFace(uint faceIdx) {
    return AnyCADPINVOKE.ShapeExplor_GetEdgeCountOfFace(swigCPtr, faceIdx);
  }

  public ParametricCurve GetEdgeOfFace(uint faceIdx, uint edgeIdx) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeExplor_GetEdgeOfFace(swigCPtr, faceIdx, edgeIdx);
    return (cPtr == IntPtr.Zero) ? null : new ParametricCurve(cPtr, true);
  }

  public uint GetEdgeCount() {
    return AnyCADPINVOKE.ShapeExplor_GetEdgeCount(swigCPtr);
  }

  public ParametricCurve GetEdge(uint idx) {
    IntPtr cPtr = AnyCADPINVOKE.ShapeExplor_GetEdge(swigCPtr, idx);
    return (cPtr == IntPtr.Zero) ? null : new ParametricCurve(cPtr, true);
  }

  public uint GetFaceOfEdge(uint idx) {
    return AnyCADPINVOKE.ShapeExplor_GetFaceOfEdge(swigCPtr, idx);
  }

  public bool IsEdgeOnFace(uint edgeIdx, uint faceIdx) {
    return AnyCADPINVOKE.ShapeExplor_IsEdgeOnFace(swigCPtr, edgeIdx, faceIdx);
  }

  /// <summary>
  /// candidateFaceIds is handed to the native search. The overload without it calls a different
  /// native entry point and skips the pending-error check.
  /// </summary>
  public Uint32List FindSiblingFaces(uint edgeIdx, Uint32List candidateFaceIds) {
    Uint32List ret = new Uint32List(AnyCADPINVOKE.ShapeExplor_FindSiblingFaces__SWIG_0(swigCPtr, edgeIdx, Uint32List.getCPtr(candidateFaceIds)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uint32List FindSiblingFaces(uint edgeIdx) {
    return new Uint32List(AnyCADPINVOKE.ShapeExplor_FindSiblingFaces__SWIG_1(swigCPtr, edgeIdx), true);
  }

  /// <summary>
  /// Returns an int rather than a bool, passed through unchanged from the native call.
  /// </summary>
  public int IsSiblingEdges(uint edgeIdxA, uint edgeIdxB) {
    return AnyCADPINVOKE.ShapeExplor_IsSiblingEdges(swigCPtr, edgeIdxA, edgeIdxB);
  }

  public EdgeVertex GetStartVertexOfEdge(uint edgeIdx) {
    // Vertex wrappers are created without ownership here, as are the bounding boxes and the
    // connected-vertex list.
    return new EdgeVertex(AnyCADPINVOKE.ShapeExplor_GetStartVertexOfEdge(swigCPtr, edgeIdx), false);
  }

  public EdgeVertex GetEndVertexOfEdge(uint edgeIdx) {
    return new EdgeVertex(AnyCADPINVOKE.ShapeExplor_GetEndVertexOfEdge(swigCPtr, edgeIdx), false);
  }

  public uint GetVertexCount() {
    return AnyCADPINVOKE.ShapeExplor_GetVertexCount(swigCPtr);
  }

  public EdgeVertex GetVertex(uint vertexIdx) {
    return new EdgeVertex(AnyCADPINVOKE.ShapeExplor_GetVertex(swigCPtr, vertexIdx), false);
  }

  public Uint32List GetConnectedVertices(uint vertexIdx) {
    return new Uint32List(AnyCADPINVOKE.ShapeExplor_GetConnectedVertices(swigCPtr, vertexIdx), false);
  }

}

}
