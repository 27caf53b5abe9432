/*
 * Lets managed code drive a native hatching object built from a face: read and write its settings,
 * run its build step and read back its results. Most methods pass this wrapper's handle to a
 * matching native entry point. A returned pointer becomes a managed object that owns it, or null
 * when the pointer is zero. The U and V iso flags and counts and the discretisation live on the
 * native object, and Build, Create and the point, curve and intersection getters all act on that
 * same object. Dispose or the finalizer frees the native memory, guarded by the ownership flag.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class HatchHatcher : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion, so
  /// repeated Dispose calls delete at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public HatchHatcher(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HatchHatcher obj) {
    // A null wrapper maps to a zero handle, so the native side gets a null pointer instead of this
    // line throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HatchHatcher() {
    // Finalizer path: releases owned native memory when Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already released, so the finalizer need not run.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises cleanup on this object, and the zero-handle check turns any later call
    // into a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_HatchHatcher(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a non-owning wrapper also stops
        // referring to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owned native hatcher for the face. A native error is stored during the call and
  /// rethrown here as a managed exception.
  /// </summary>
  public HatchHatcher(TopoShape face) : this(AnyCADPINVOKE.new_HatchHatcher(TopoShape.getCPtr(face)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoShape GetFace() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.HatchHatcher_GetFace(swigCPtr);
    // The returned face wrapper owns its native object, and a zero pointer gives null.
    TopoShape ret = (cPtr == global::System.IntPtr.Zero) ? null : new TopoShape(cPtr, true);
    return ret;
  }

  public bool GetDrawUIso() {
    bool ret = AnyCADPINVOKE.HatchHatcher_GetDrawUIso(swigCPtr);
    return ret;
  }

  public void SetDrawUIso(bool val) {
    AnyCADPINVOKE.HatchHatcher_SetDrawUIso(swigCPtr, val);
  }

  public uint GetNumberUIso() {
    uint ret = AnyCADPINVOKE.HatchHatcher_GetNumberUIso(swigCPtr);
    return ret;
  }

  public void SetNumberUIso(uint val) {
    AnyCADPINVOKE.HatchHatcher_SetNumberUIso(swigCPtr, val);
  }

  public bool GetDrawVIso() {
    bool ret = AnyCADPINVOKE.HatchHatcher_GetDrawVIso(swigCPtr);
    return ret;
  }

  public void SetDrawVIso(bool val) {
    AnyCADPINVOKE.HatchHatcher_SetDrawVIso(swigCPtr, val);
  }

  public uint GetNumberVIso() {
    uint ret = AnyCADPINVOKE.HatchHatcher_GetNumberVIso(swigCPtr);
    return ret;
  }

  public void SetNumberVIso(uint val) {
    AnyCADPINVOKE.HatchHatcher_SetNumberVIso(swigCPtr, val);
  }

  public uint GetDiscretisation() {
    uint ret = AnyCADPINVOKE.HatchHatcher_GetDiscretisation(swigCPtr);
    return ret;
  }

  public void SetDiscretisation(uint val) {
    AnyCADPINVOKE.HatchHatcher_SetDiscretisation(swigCPtr, val);
  }

  /// <summary>
  /// Returns the native build result. Nothing on this side requires Build to run before Create or
  /// the point and curve getters.
  /// </summary>
  public bool Build() {
    bool ret = AnyCADPINVOKE.HatchHatcher_Build(swigCPtr);
    return ret;
  }

  public SceneNode Create(MaterialInstance material) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.HatchHatcher_Create(swigCPtr, MaterialInstance.getCPtr(material));
    SceneNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new SceneNode(cPtr, true);
    // The exception check runs after wrapping, so on a native error the new SceneNode wrapper is
    // dropped without being returned.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Float32Buffer GetPoints(uint idx) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.HatchHatcher_GetPoints(swigCPtr, idx);
    Float32Buffer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Float32Buffer(cPtr, true);
    return ret;
  }

  public uint GetUCurveCount() {
    uint ret = AnyCADPINVOKE.HatchHatcher_GetUCurveCount(swigCPtr);
    return ret;
  }

  public ParametricCurve GetUCurve(uint idx) {
    // idx is passed through without a range check, and a zero pointer comes back as null.
    global::System.IntPtr cPtr = AnyCADPINVOKE.HatchHatcher_GetUCurve(swigCPtr, idx);
    ParametricCurve ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParametricCurve(cPtr, true);
    return ret;
  }

  public uint GetVCurveCount() {
    uint ret = AnyCADPINVOKE.HatchHatcher_GetVCurveCount(swigCPtr);
    return ret;
  }

  public ParametricCurve GetVCurve(uint idx) {
    global::System.IntPtr cPtr = AnyCADPINVOKE.HatchHatcher_GetVCurve(swigCPtr, idx);
    ParametricCurve ret = (cPtr == global::System.IntPtr.Zero) ? null : new ParametricCurve(cPtr, true);
    return ret;
  }

  public GPntList ComputeIntersectionPoints() {
    // Unlike the other getters, the result is wrapped with no zero check and always as an owning
    // list.
    GPntList ret = new GPntList(AnyCADPINVOKE.HatchHatcher_ComputeIntersectionPoints(swigCPtr), true);
    return ret;
  }

}

}
