/*
 * Wraps a native batched buffer shape so managed code can use it. It can be built from a TopoShape
 * with face and edge materials and a deflection, and it exposes face and edge primitives,
 * materials set per index or without one, transforms, counts and UV data. Every member forwards
 * swigCPtr to an AnyCADPINVOKE function, then rethrows any exception the native side left pending
 * before returning. Native objects that come back are wrapped in new owning managed objects, or
 * become null when the pointer is zero. Disposal releases the derived native object first and then
 * hands off to GRepShape.Dispose.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class BatchedBufferShape : GRepShape {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class receives the upcast pointer
  /// instead, and this field is what every call in this class passes.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must call delete_BatchedBufferShape; it is taken from cMemoryOwn and kept
  /// apart from the true that the constructor always passes to the base.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is built from the upcast of cPtr with ownership true, while this class records the
  /// caller's ownership flag in its own field.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public
  BatchedBufferShape(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.BatchedBufferShape_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument, so a null shape reaches native calls as a zero
  /// pointer instead of failing here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(BatchedBufferShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object. The ownership flag is cleared before
  /// delete_BatchedBufferShape and the handle is zeroed after it, so a second call finds a zero
  /// handle and skips deletion. base.Dispose runs on every call, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          AnyCADPINVOKE.delete_BatchedBufferShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public BatchedBufferShape() : this(AnyCADPINVOKE.new_BatchedBufferShape__SWIG_0(), true) {
  }

  /// <summary>
  /// Null arguments become zero pointers through getCPtr, and deflection is passed through
  /// unchanged. Any pending native exception is thrown only after this(...) has already wrapped the
  /// new pointer.
  /// </summary>
  public BatchedBufferShape(TopoShape shape, MaterialInstance faceMaterial, MaterialInstance edgeMaterial, double deflection) : this(AnyCADPINVOKE.new_BatchedBufferShape__SWIG_1(TopoShape.getCPtr(shape), MaterialInstance.getCPtr(faceMaterial), MaterialInstance.getCPtr(edgeMaterial), deflection), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning PrimitiveShape, or null when the native side returns no pointer; GetEdges
  /// below follows the same pattern.
  /// </summary>
  public PrimitiveShape GetFaces() {
    IntPtr cPtr = AnyCADPINVOKE.BatchedBufferShape_GetFaces(swigCPtr);
    PrimitiveShape ret = (cPtr == IntPtr.Zero) ? null : new PrimitiveShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrimitiveShape GetEdges() {
    IntPtr cPtr = AnyCADPINVOKE.BatchedBufferShape_GetEdges(swigCPtr);
    PrimitiveShape ret = (cPtr == IntPtr.Zero) ? null : new PrimitiveShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Build() {
    bool ret = AnyCADPINVOKE.BatchedBufferShape_Build(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool ComputeLineDistances() {
    bool ret = AnyCADPINVOKE.BatchedBufferShape_ComputeLineDistances(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the native shape into a new owning wrapper; null if the native copy yields a zero
  /// pointer.
  /// </summary>
  public BatchedBufferShape CloneMe() {
    IntPtr cPtr = AnyCADPINVOKE.BatchedBufferShape_CloneMe(swigCPtr);
    BatchedBufferShape ret = (cPtr == IntPtr.Zero) ? null : new BatchedBufferShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetFaceIndex returns an int while the indexed SetFaceMaterial and GetUV take a uint, so a
  /// result must be cast before it is passed on.
  /// </summary>
  public override int GetFaceIndex(int faceTopoId) {
    int ret = AnyCADPINVOKE.BatchedBufferShape_GetFaceIndex(swigCPtr, faceTopoId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint GetFaceCount() {
    uint ret = AnyCADPINVOKE.BatchedBufferShape_GetFaceCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void SetFaceMaterial(MaterialInstance material) {
    AnyCADPINVOKE.BatchedBufferShape_SetFaceMaterial__SWIG_0(swigCPtr, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetFaceMaterial(uint idx, MaterialInstance material) {
    AnyCADPINVOKE.BatchedBufferShape_SetFaceMaterial__SWIG_1(swigCPtr, idx, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int GetEdgeIndex(int edgeTopoId) {
    int ret = AnyCADPINVOKE.BatchedBufferShape_GetEdgeIndex(swigCPtr, edgeTopoId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint GetEdgeCount() {
    uint ret = AnyCADPINVOKE.BatchedBufferShape_GetEdgeCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void SetEdgeMaterial(MaterialInstance material) {
    AnyCADPINVOKE.BatchedBufferShape_SetEdgeMaterial__SWIG_0(swigCPtr, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetEdgeMaterial(uint idx, MaterialInstance material) {
    AnyCADPINVOKE.BatchedBufferShape_SetEdgeMaterial__SWIG_1(swigCPtr, idx, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void ComputeBoundingBox() {
    AnyCADPINVOKE.BatchedBufferShape_ComputeBoundingBox(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to convert bs to this type. A zero pointer yields null, so callers can
  /// test the result; a non-null result is a new owning wrapper, separate from bs.
  /// </summary>
  public static BatchedBufferShape Cast(GRepShape bs) {
    IntPtr cPtr = AnyCADPINVOKE.BatchedBufferShape_Cast(GRepShape.getCPtr(bs));
    BatchedBufferShape ret = (cPtr == IntPtr.Zero) ? null : new BatchedBufferShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Transform(Matrix4 trf) {
    AnyCADPINVOKE.BatchedBufferShape_Transform(swigCPtr, Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns faceId's data as a new owning Float32Array, or null on a zero pointer.
  /// </summary>
  public override Float32Array GetUV(uint faceId) {
    IntPtr cPtr = AnyCADPINVOKE.BatchedBufferShape_GetUV(swigCPtr, faceId);
    Float32Array ret = (cPtr == IntPtr.Zero) ? null : new Float32Array(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
