/*
 * Wraps a native buffer shape that extends GRepShape, passing calls for building geometry,
 * assigning materials and reading face and edge data to the native interop class. Each wrapper
 * keeps two handles: the base class receives an upcast pointer it always owns, while this class
 * keeps the original pointer together with its own ownership flag. Disposal deletes the derived
 * native object when owned and then lets the base class release its handle. After each native call
 * that can fail, a pending native exception is rethrown as a managed one.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class BufferShape : GRepShape {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the derived pointer only; the base class tracks ownership of the upcast
  /// pointer on its own.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast of cPtr with ownership true whatever cMemoryOwn says, so the base
  /// always releases its handle on disposal.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public BufferShape(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.BufferShape_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(BufferShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object; the derived handle is zeroed even when it was not owned, and
  /// base disposal always follows.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwnDerived) {
        // Cleared before the delete so a second Dispose cannot delete the same native object
        // again.
        swigCMemOwnDerived = false;
        AnyCADPINVOKE.delete_BufferShape(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public BufferShape() : this(AnyCADPINVOKE.new_BufferShape__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the native shape from the topology with separate face and edge materials; deflection is
  /// passed through unchanged to the native constructor.
  /// </summary>
  public BufferShape(TopoShape shape, MaterialInstance faceMaterial, MaterialInstance edgeMaterial, double deflection) : this(AnyCADPINVOKE.new_BufferShape__SWIG_1(TopoShape.getCPtr(shape), MaterialInstance.getCPtr(faceMaterial), MaterialInstance.getCPtr(edgeMaterial), deflection), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned list wraps the native pointer with ownership false, so disposing it does not
  /// delete the native face list.
  /// </summary>
  public PrimitiveShapeList GetFaces() {
    PrimitiveShapeList ret = new PrimitiveShapeList(AnyCADPINVOKE.BufferShape_GetFaces(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrimitiveShapeList GetEdges() {
    PrimitiveShapeList ret = new PrimitiveShapeList(AnyCADPINVOKE.BufferShape_GetEdges(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result; a native exception raised during the build is rethrown instead of
  /// returning.
  /// </summary>
  public override bool Build() {
    bool ret = AnyCADPINVOKE.BufferShape_Build(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool ComputeLineDistances() {
    bool ret = AnyCADPINVOKE.BufferShape_ComputeLineDistances(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a topological face id to an index on this shape, as computed by the native side.
  /// </summary>
  public override int GetFaceIndex(int faceTopoId) {
    int ret = AnyCADPINVOKE.BufferShape_GetFaceIndex(swigCPtr, faceTopoId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void SetFaceMaterial(MaterialInstance material) {
    AnyCADPINVOKE.BufferShape_SetFaceMaterial__SWIG_0(swigCPtr, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetFaceMaterial(uint idx, MaterialInstance material) {
    AnyCADPINVOKE.BufferShape_SetFaceMaterial__SWIG_1(swigCPtr, idx, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int GetEdgeIndex(int edgeTopoId) {
    int ret = AnyCADPINVOKE.BufferShape_GetEdgeIndex(swigCPtr, edgeTopoId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void SetEdgeMaterial(MaterialInstance material) {
    AnyCADPINVOKE.BufferShape_SetEdgeMaterial__SWIG_0(swigCPtr, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEdgeMaterial(uint idx, MaterialInstance material) {
    AnyCADPINVOKE.BufferShape_SetEdgeMaterial__SWIG_1(swigCPtr, idx, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the native cast, meaning bs is not a buffer shape, returns null; otherwise
  /// the result is a new owning wrapper.
  /// </summary>
  public static BufferShape Cast(GRepShape bs) {
    IntPtr cPtr = AnyCADPINVOKE.BufferShape_Cast(GRepShape.getCPtr(bs));
    BufferShape ret = (cPtr == IntPtr.Zero) ? null : new BufferShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint GetFaceCount() {
    uint ret = AnyCADPINVOKE.BufferShape_GetFaceCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the color buffer for the face at faceIdx to the native shape; a null buffer is sent as
  /// a zero pointer.
  /// </summary>
  public void SetVertexColors(uint faceIdx, Float32Buffer colorBuffer) {
    AnyCADPINVOKE.BufferShape_SetVertexColors(swigCPtr, faceIdx, Float32Buffer.getCPtr(colorBuffer));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void ComputeBoundingBox() {
    AnyCADPINVOKE.BufferShape_ComputeBoundingBox(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Transform(Matrix4 trf) {
    AnyCADPINVOKE.BufferShape_Transform(swigCPtr, Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning array wrapper for the face's UV data, or null when the native side yields a
  /// zero pointer.
  /// </summary>
  public override Float32Array GetUV(uint faceId) {
    IntPtr cPtr = AnyCADPINVOKE.BufferShape_GetUV(swigCPtr, faceId);
    Float32Array ret = (cPtr == IntPtr.Zero) ? null : new Float32Array(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The clone is a separate native object owned by the returned wrapper; a zero pointer gives
  /// null.
  /// </summary>
  public BufferShape CloneMe() {
    IntPtr cPtr = AnyCADPINVOKE.BufferShape_CloneMe(swigCPtr);
    BufferShape ret = (cPtr == IntPtr.Zero) ? null : new BufferShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
