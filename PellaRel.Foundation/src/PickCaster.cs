/*
 * Wraps a native pick caster that is set up from a camera and a uint pick filter. The setup
 * happens either at construction or later through Initialize. The caster also carries an object
 * id, a clip-plane filter and a count. Owned pointers are deleted once, under a lock, by Dispose
 * or the finalizer.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class PickCaster : global::System.IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PickCaster(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PickCaster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PickCaster() {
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
          AnyCADPINVOKE.delete_PickCaster(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a caster without a camera; Initialize can supply the camera and filter afterwards.
  /// </summary>
  public PickCaster() : this(AnyCADPINVOKE.new_PickCaster__SWIG_0(), true) {
  }

  public PickCaster(Camera camera, uint pickFilter) : this(AnyCADPINVOKE.new_PickCaster__SWIG_1(Camera.getCPtr(camera), pickFilter), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObjectId GetObjectId() {
    // The ObjectId is wrapped without ownership, so disposing it does not delete the native value.
    return new ObjectId(AnyCADPINVOKE.PickCaster_GetObjectId(swigCPtr), false);
  }

  public void SetObjectId(ObjectId val) {
    AnyCADPINVOKE.PickCaster_SetObjectId(swigCPtr, ObjectId.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Although virtual, this always forwards straight to the native method with the current handle.
  /// </summary>
  public virtual void Initialize(Camera camera, uint pickFilter) {
    AnyCADPINVOKE.PickCaster_Initialize(swigCPtr, Camera.getCPtr(camera), pickFilter);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool FilterByClipPlane(Plane plane) {
    bool ret = AnyCADPINVOKE.PickCaster_FilterByClipPlane(swigCPtr, Plane.getCPtr(plane));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    AnyCADPINVOKE.PickCaster_Clear(swigCPtr);
  }

  public uint GetCount() {
    return AnyCADPINVOKE.PickCaster_GetCount(swigCPtr);
  }

}

}
