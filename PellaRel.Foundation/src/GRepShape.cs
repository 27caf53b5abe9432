/*
 * Wraps a native shape-rendering object behind a pointer handle and forwards every property and
 * operation across the native interop class. A static Create overload or Clone produces an
 * instance that owns its native object. Disposal or finalization releases it once, and only when
 * owned. Most calls follow the same pattern: pass the handle, then rethrow any exception the
 * native side recorded during the call. Returned native objects come back either as owning
 * wrappers, or as null when the native pointer is zero. The exception is the bounding box, whose
 * wrapper never frees what it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class GRepShape : IDisposable {
  /// <summary>
  /// The HandleRef ties the native pointer to this wrapper, so the garbage collector cannot
  /// finalize the wrapper while a native call that uses the pointer is still running. Dispose
  /// replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on dispose. False for objects borrowed
  /// from elsewhere, which are then left alone.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Wraps an existing native pointer without copying it. cMemoryOwn decides whether Dispose will
  /// delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GRepShape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so methods such as SetBoundingBox(null) or Create with a
  /// null material pass a null pointer to the native side instead of throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GRepShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The disposing argument is never read, so the finalizer performs the same release as an
  /// explicit Dispose.
  /// </summary>
  ~GRepShape() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer would have nothing left to do, so it is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same wrapper, so two threads cannot both reach
    // the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // The flag is cleared before the delete, so a second Dispose or a later finalizer run
          // sees it false and cannot delete the native object twice.
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_GRepShape(swigCPtr);
        }
        // The handle is zeroed even for non-owned objects, so any method called after disposal
        // passes a zero pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AABox GetBoundingBox() {
    // Created with ownership false: disposing the returned AABox frees nothing, and it refers to a
    // box that this wrapper does not control.
    AABox ret = new AABox(AnyCADPINVOKE.GRepShape_GetBoundingBox(swigCPtr), false);
    // The native side stores an exception instead of unwinding through managed frames. Checking
    // here turns it into a managed throw, and the wrapper built on the line above is dropped.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoundingBox(AABox val) {
    AnyCADPINVOKE.GRepShape_SetBoundingBox(swigCPtr, AABox.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetDeflection() {
    double ret = AnyCADPINVOKE.GRepShape_GetDeflection(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDeflection(double val) {
    AnyCADPINVOKE.GRepShape_SetDeflection(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBuildVertex() {
    bool ret = AnyCADPINVOKE.GRepShape_GetBuildVertex(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBuildVertex(bool val) {
    AnyCADPINVOKE.GRepShape_SetBuildVertex(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumShapeFilter GetDisplayFilter() {
    // The native int is cast straight to the enum, so a value with no named member still comes
    // back unchanged.
    EnumShapeFilter ret = (EnumShapeFilter)AnyCADPINVOKE.GRepShape_GetDisplayFilter(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDisplayFilter(EnumShapeFilter val) {
    AnyCADPINVOKE.GRepShape_SetDisplayFilter(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetChildrenPickable() {
    bool ret = AnyCADPINVOKE.GRepShape_GetChildrenPickable(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChildrenPickable(bool val) {
    AnyCADPINVOKE.GRepShape_SetChildrenPickable(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialInstance GetEdgeMaterial() {
    IntPtr cPtr = AnyCADPINVOKE.GRepShape_GetEdgeMaterial(swigCPtr);
    // A zero pointer becomes null. Otherwise the caller gets an owning wrapper, and disposing it
    // releases that native reference.
    MaterialInstance ret = (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialInstance GetFaceMaterial() {
    IntPtr cPtr = AnyCADPINVOKE.GRepShape_GetFaceMaterial(swigCPtr);
    MaterialInstance ret = (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoShape GetShape() {
    IntPtr cPtr = AnyCADPINVOKE.GRepShape_GetShape(swigCPtr);
    TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetReady() {
    bool ret = AnyCADPINVOKE.GRepShape_GetReady(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GRepShape Create(TopoShape shape, MaterialInstance material, MaterialInstance edgeMaterial, double deflection, bool optimized) {
    // Null shape or material arguments reach the native constructor as zero pointers through
    // getCPtr.
    IntPtr cPtr = AnyCADPINVOKE.GRepShape_Create__SWIG_0(TopoShape.getCPtr(shape), MaterialInstance.getCPtr(material), MaterialInstance.getCPtr(edgeMaterial), deflection, optimized);
    GRepShape ret = (cPtr == IntPtr.Zero) ? null : new GRepShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GRepShape Create(bool optimized) {
    IntPtr cPtr = AnyCADPINVOKE.GRepShape_Create__SWIG_1(optimized);
    GRepShape ret = (cPtr == IntPtr.Zero) ? null : new GRepShape(cPtr, true);
    return ret;
  }

  public GRepShape Clone() {
    IntPtr cPtr = AnyCADPINVOKE.GRepShape_Clone(swigCPtr);
    // The clone is an owning wrapper of its own, so disposing it does not affect this instance and
    // vice versa.
    GRepShape ret = (cPtr == IntPtr.Zero) ? null : new GRepShape(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNull() {
    // Answered by the native object, not by testing whether this wrapper's handle has been zeroed
    // by Dispose.
    bool ret = AnyCADPINVOKE.GRepShape_IsNull(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Build() {
    bool ret = AnyCADPINVOKE.GRepShape_Build(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShape(TopoShape shape, bool update) {
    // This overload passes the update flag explicitly. The one-argument form below calls a
    // separate native entry point.
    AnyCADPINVOKE.GRepShape_SetShape__SWIG_0(swigCPtr, TopoShape.getCPtr(shape), update);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShape(TopoShape shape) {
    AnyCADPINVOKE.GRepShape_SetShape__SWIG_1(swigCPtr, TopoShape.getCPtr(shape));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetFaceIndex(int faceTopoId) {
    // Maps a topology id to this object's face index. The result is a signed int, while
    // GetFaceCount returns uint.
    int ret = AnyCADPINVOKE.GRepShape_GetFaceIndex(swigCPtr, faceTopoId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetFaceCount() {
    uint ret = AnyCADPINVOKE.GRepShape_GetFaceCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetFaceMaterial(MaterialInstance material) {
    AnyCADPINVOKE.GRepShape_SetFaceMaterial__SWIG_0(swigCPtr, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetFaceMaterial(uint idx, MaterialInstance material) {
    // idx is unsigned, so a negative index cannot be passed from C#.
    AnyCADPINVOKE.GRepShape_SetFaceMaterial__SWIG_1(swigCPtr, idx, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetEdgeIndex(int edgeTopoId) {
    int ret = AnyCADPINVOKE.GRepShape_GetEdgeIndex(swigCPtr, edgeTopoId);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint GetEdgeCount() {
    uint ret = AnyCADPINVOKE.GRepShape_GetEdgeCount(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetEdgeMaterial(MaterialInstance material) {
    AnyCADPINVOKE.GRepShape_SetEdgeMaterial__SWIG_0(swigCPtr, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetEdgeMaterial(uint idx, MaterialInstance material) {
    AnyCADPINVOKE.GRepShape_SetEdgeMaterial__SWIG_1(swigCPtr, idx, MaterialInstance.getCPtr(material));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RequestUpdate() {
    AnyCADPINVOKE.GRepShape_RequestUpdate(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool ComputeLineDistances() {
    bool ret = AnyCADPINVOKE.GRepShape_ComputeLineDistances(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void ComputeBoundingBox() {
    AnyCADPINVOKE.GRepShape_ComputeBoundingBox(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Transform(Matrix4 trf) {
    AnyCADPINVOKE.GRepShape_Transform(swigCPtr, Matrix4.getCPtr(trf));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Float32Array GetUV(uint faceId) {
    // Returns a new owning array per call, or null when the native side yields a zero pointer.
    IntPtr cPtr = AnyCADPINVOKE.GRepShape_GetUV(swigCPtr, faceId);
    Float32Array ret = (cPtr == IntPtr.Zero) ? null : new Float32Array(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
