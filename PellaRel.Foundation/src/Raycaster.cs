/*
 * Wraps a native picking object that extends PickCaster, built from a camera, a pick filter and
 * screen x, y, optionally with an explicit ray. It holds a ray, a ray box, an XY position and a
 * tab order. It offers clip-plane filtering, a threshold test, hit tests against a scene, scene
 * manager or node, a sort, and access to the top picked item. The wrapper keeps two handles to one
 * native object: its own, and the upcast pointer given to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class Raycaster : PickCaster {
  /// <summary>
  /// Handle to the object as a Raycaster; the base keeps a separate handle to the same object as a
  /// PickCaster.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type while this class keeps the original,
  /// and both use the one ownership flag, swigCMemOwn, inherited from the base.
  /// </summary>
  public Raycaster(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.Raycaster_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Raycaster obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The shared flag is cleared before delete_Raycaster, so it is already false when
        // base.Dispose runs next.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Raycaster(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and whether or not this handle was live, so the base handle is
      // always processed as well.
      base.Dispose(disposing);
    }
  }

  public Raycaster() : this(AnyCADPINVOKE.new_Raycaster__SWIG_0(), true) {
  }

  public Raycaster(Camera camera, uint pickFilter, int x, int y) : this(AnyCADPINVOKE.new_Raycaster__SWIG_1(Camera.getCPtr(camera), pickFilter, x, y), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Raycaster(Camera camera, uint pickFilter, Ray ray, int x, int y) : this(AnyCADPINVOKE.new_Raycaster__SWIG_2(Camera.getCPtr(camera), pickFilter, Ray.getCPtr(ray), x, y), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Ray GetRay() {
    // The returned ray does not own its native object, and GetRayBox returns its box the same way;
    // disposing either deletes nothing.
    Ray ret = new Ray(AnyCADPINVOKE.Raycaster_GetRay(swigCPtr), false);
    return ret;
  }

  public void SetRay(Ray val) {
    AnyCADPINVOKE.Raycaster_SetRay(swigCPtr, Ray.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public AABox GetRayBox() {
    AABox ret = new AABox(AnyCADPINVOKE.Raycaster_GetRayBox(swigCPtr), false);
    return ret;
  }

  public void SetRayBox(AABox val) {
    AnyCADPINVOKE.Raycaster_SetRayBox(swigCPtr, AABox.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2 GetXY() {
    // Unlike the ray and box getters, the vector returned here owns its native object and frees it
    // when disposed.
    Vector2 ret = new Vector2(AnyCADPINVOKE.Raycaster_GetXY(swigCPtr), true);
    return ret;
  }

  public void SetXY(Vector2 val) {
    AnyCADPINVOKE.Raycaster_SetXY(swigCPtr, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetTabOrder() {
    uint ret = AnyCADPINVOKE.Raycaster_GetTabOrder(swigCPtr);
    return ret;
  }

  public void SetTabOrder(uint val) {
    AnyCADPINVOKE.Raycaster_SetTabOrder(swigCPtr, val);
  }

  public override bool FilterByClipPlane(Plane plane) {
    bool ret = AnyCADPINVOKE.Raycaster_FilterByClipPlane(swigCPtr, Plane.getCPtr(plane));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same arguments as the constructor with a camera, filter and coordinates, and applies
  /// them to this existing native object; a native error is rethrown.
  /// </summary>
  public void Initialize(Camera camera, uint pickFilter, int x, int y) {
    AnyCADPINVOKE.Raycaster_Initialize(swigCPtr, Camera.getCPtr(camera), pickFilter, x, y);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Sort() {
    uint ret = AnyCADPINVOKE.Raycaster_Sort(swigCPtr);
    return ret;
  }

  public PickedItem GetTopItem() {
    // Never null here; the wrapper does not own the picked item and deletes nothing when disposed.
    PickedItem ret = new PickedItem(AnyCADPINVOKE.Raycaster_GetTopItem(swigCPtr), false);
    return ret;
  }

  public bool TestThreshold(Vector3 pt) {
    bool ret = AnyCADPINVOKE.Raycaster_TestThreshold(swigCPtr, Vector3.getCPtr(pt));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint HitTest(Scene scene) {
    uint ret = AnyCADPINVOKE.Raycaster_HitTest__SWIG_0(swigCPtr, Scene.getCPtr(scene));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint HitTest(SceneManager sceneManager) {
    uint ret = AnyCADPINVOKE.Raycaster_HitTest__SWIG_1(swigCPtr, SceneManager.getCPtr(sceneManager));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint HitTest(SceneNode node) {
    uint ret = AnyCADPINVOKE.Raycaster_HitTest__SWIG_2(swigCPtr, SceneNode.getCPtr(node));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint HitTest(SceneManager sceneManager, bool respectPickable) {
    // respectPickable is passed through unchanged to a native entry separate from the one-argument
    // scene manager overload.
    uint ret = AnyCADPINVOKE.Raycaster_HitTest__SWIG_3(swigCPtr, SceneManager.getCPtr(sceneManager), respectPickable);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
