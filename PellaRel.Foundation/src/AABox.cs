/*
 * Wraps a native axis-aligned box behind a HandleRef so managed code can build, query, grow,
 * transform and test it against points, spheres, planes and other boxes. Every member forwards to
 * a static AnyCADPINVOKE call with the stored handle. Calls that take wrapper arguments then check
 * SWIGPendingException and rethrow any error the native side recorded, while the all-float
 * overloads skip that check. An instance is usable until Dispose or the finalizer clears the
 * handle, and only a wrapper built with the ownership flag set deletes the native box.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class AABox : IDisposable {
  /// <summary>
  /// Holds the native pointer with this wrapper as the HandleRef owner, so the wrapper stays
  /// reachable while the pointer is inside a native call; it is reset to a zero handle on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native box. It is cleared before the delete call, so a
  /// second Dispose or the finalizer never deletes the box again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; passing false for cMemoryOwn leaves deletion to whatever
  /// else holds the box.
  /// </summary>
  public AABox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so passing null to any method here hands the native
  /// side a null pointer instead of throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(AABox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose(false) only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~AABox() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the wrapper so an explicit Dispose and the finalizer cannot both delete the box. The
  /// zero-handle check makes repeat calls no-ops. The disposing flag is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_AABox(swigCPtr);
        }
        // The handle is cleared whether or not the box was owned, so a non-owning wrapper also
        // stops pointing at the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AABox() : this(AnyCADPINVOKE.new_AABox__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies rkBox through native code. A null rkBox reaches native code as a zero pointer, and any
  /// error it reports is thrown here after the wrapper is built.
  /// </summary>
  public AABox(AABox rkBox) : this(AnyCADPINVOKE.new_AABox__SWIG_1(AABox.getCPtr(rkBox)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public AABox(Vector3 min, Vector3 max) : this(AnyCADPINVOKE.new_AABox__SWIG_2(Vector3.getCPtr(min), Vector3.getCPtr(max)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the minimum corner first (mx, my, mz), then the maximum (Mx, My, Mz), the same order as
  /// the float overload of setExtents.
  /// </summary>
  public AABox(float mx, float my, float mz, float Mx, float My, float Mz) : this(AnyCADPINVOKE.new_AABox__SWIG_3(mx, my, mz, Mx, My, Mz), true) {
  }

  /// <summary>
  /// Both corner getters build the Vector3 with the ownership flag false, unlike getCenter,
  /// getSize, getHalfSize and getCorner, whose results are built with it true.
  /// </summary>
  public Vector3 getMinimum() {
    return new Vector3(AnyCADPINVOKE.AABox_getMinimum(swigCPtr), false);
  }

  public Vector3 getMaximum() {
    return new Vector3(AnyCADPINVOKE.AABox_getMaximum(swigCPtr), false);
  }

  public void setMinimum(Vector3 vec) {
    AnyCADPINVOKE.AABox_setMinimum__SWIG_0(swigCPtr, Vector3.getCPtr(vec));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Float overloads pass values directly, so nothing can be null and no pending exception is
  /// checked.
  /// </summary>
  public void setMinimum(float x, float y, float z) {
    AnyCADPINVOKE.AABox_setMinimum__SWIG_1(swigCPtr, x, y, z);
  }

  public void setMinimumX(float x) {
    AnyCADPINVOKE.AABox_setMinimumX(swigCPtr, x);
  }

  public void setMinimumY(float y) {
    AnyCADPINVOKE.AABox_setMinimumY(swigCPtr, y);
  }

  public void setMinimumZ(float z) {
    AnyCADPINVOKE.AABox_setMinimumZ(swigCPtr, z);
  }

  public void setMaximum(Vector3 vec) {
    AnyCADPINVOKE.AABox_setMaximum__SWIG_0(swigCPtr, Vector3.getCPtr(vec));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaximum(float x, float y, float z) {
    AnyCADPINVOKE.AABox_setMaximum__SWIG_1(swigCPtr, x, y, z);
  }

  public void setMaximumX(float x) {
    AnyCADPINVOKE.AABox_setMaximumX(swigCPtr, x);
  }

  public void setMaximumY(float y) {
    AnyCADPINVOKE.AABox_setMaximumY(swigCPtr, y);
  }

  public void setMaximumZ(float z) {
    AnyCADPINVOKE.AABox_setMaximumZ(swigCPtr, z);
  }

  public void setExtents(Vector3 min, Vector3 max) {
    AnyCADPINVOKE.AABox_setExtents__SWIG_0(swigCPtr, Vector3.getCPtr(min), Vector3.getCPtr(max));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExtents(float mx, float my, float mz, float Mx, float My, float Mz) {
    AnyCADPINVOKE.AABox_setExtents__SWIG_1(swigCPtr, mx, my, mz, Mx, My, Mz);
  }

  /// <summary>
  /// Returns a new owned list of all corners; use getCorner to fetch a single corner.
  /// </summary>
  public Vec3List getAllCorners() {
    return new Vec3List(AnyCADPINVOKE.AABox_getAllCorners(swigCPtr), true);
  }

  /// <summary>
  /// The enum is sent as its int value; for example, NEAR_RIGHT_TOP arrives as 4.
  /// </summary>
  public Vector3 getCorner(CornerEnum cornerToGet) {
    return new Vector3(AnyCADPINVOKE.AABox_getCorner(swigCPtr, (int)cornerToGet), true);
  }

  /// <summary>
  /// Both merge overloads change this box in place to take in rhs or point. The argument itself is
  /// only passed by handle.
  /// </summary>
  public void merge(AABox rhs) {
    AnyCADPINVOKE.AABox_merge__SWIG_0(swigCPtr, AABox.getCPtr(rhs));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void merge(Vector3 point) {
    AnyCADPINVOKE.AABox_merge__SWIG_1(swigCPtr, Vector3.getCPtr(point));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 matPlusVec3(Matrix4 m, Vector3 v) {
    // The result wrapper is built before the pending-exception check. If the native call failed,
    // the exception is thrown and that wrapper is left to the finalizer.
    Vector3 ret = new Vector3(AnyCADPINVOKE.AABox_matPlusVec3(swigCPtr, Matrix4.getCPtr(m), Vector3.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void transform(Matrix4 matrix) {
    AnyCADPINVOKE.AABox_transform(swigCPtr, Matrix4.getCPtr(matrix));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNull() {
    AnyCADPINVOKE.AABox_setNull(swigCPtr);
  }

  public bool isNull() {
    return AnyCADPINVOKE.AABox_isNull(swigCPtr);
  }

  public bool isFinite() {
    return AnyCADPINVOKE.AABox_isFinite(swigCPtr);
  }

  public void setInfinite() {
    AnyCADPINVOKE.AABox_setInfinite(swigCPtr);
  }

  public bool isInfinite() {
    return AnyCADPINVOKE.AABox_isInfinite(swigCPtr);
  }

  public bool intersects(AABox b2) {
    bool ret = AnyCADPINVOKE.AABox_intersects__SWIG_0(swigCPtr, AABox.getCPtr(b2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh owned box rather than changing this one, in contrast to merge, scale and
  /// transform.
  /// </summary>
  public AABox intersection(AABox b2) {
    AABox ret = new AABox(AnyCADPINVOKE.AABox_intersection(swigCPtr, AABox.getCPtr(b2)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float volume() {
    return AnyCADPINVOKE.AABox_volume(swigCPtr);
  }

  public void scale(Vector3 s) {
    AnyCADPINVOKE.AABox_scale(swigCPtr, Vector3.getCPtr(s));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool intersects(Sphere s) {
    bool ret = AnyCADPINVOKE.AABox_intersects__SWIG_1(swigCPtr, Sphere.getCPtr(s));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersects(Plane p) {
    bool ret = AnyCADPINVOKE.AABox_intersects__SWIG_2(swigCPtr, Plane.getCPtr(p));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersects(Vector3 v) {
    bool ret = AnyCADPINVOKE.AABox_intersects__SWIG_3(swigCPtr, Vector3.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 getCenter() {
    return new Vector3(AnyCADPINVOKE.AABox_getCenter(swigCPtr), true);
  }

  public Vector3 getSize() {
    return new Vector3(AnyCADPINVOKE.AABox_getSize(swigCPtr), true);
  }

  public Vector3 getHalfSize() {
    return new Vector3(AnyCADPINVOKE.AABox_getHalfSize(swigCPtr), true);
  }

  public bool contains(Vector3 v) {
    bool ret = AnyCADPINVOKE.AABox_contains__SWIG_0(swigCPtr, Vector3.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float squaredDistance(Vector3 v) {
    float ret = AnyCADPINVOKE.AABox_squaredDistance(swigCPtr, Vector3.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float distance(Vector3 v) {
    float ret = AnyCADPINVOKE.AABox_distance(swigCPtr, Vector3.getCPtr(v));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(AABox other) {
    bool ret = AnyCADPINVOKE.AABox_contains__SWIG_1(swigCPtr, AABox.getCPtr(other));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native corner indices: the four far corners are 0 to 3 and the four near corners are 4 to 7.
  /// The near corners are listed here out of numeric order.
  /// </summary>
  public enum CornerEnum : int {
    FAR_LEFT_BOTTOM = 0,
    FAR_LEFT_TOP = 1,
    FAR_RIGHT_TOP = 2,
    FAR_RIGHT_BOTTOM = 3,
    NEAR_RIGHT_BOTTOM = 7,
    NEAR_LEFT_BOTTOM = 6,
    NEAR_LEFT_TOP = 5,
    NEAR_RIGHT_TOP = 4
  }

  public enum Extent : int {
    EXTENT_NULL = 0,
    EXTENT_FINITE = 1,
    EXTENT_INFINITE = 2
  }

}

}
