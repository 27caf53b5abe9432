/*
 * Wraps a native plane made of a normal vector and a float d. The constructors build it from four
 * floats, a normal and a constant, a normal and a point, or three points. getSide and getDistance
 * test a point, a box, a centre with half sizes, or a centre with a radius against the native
 * plane. redefine, normalise and applyMatrix change the plane in place. Some calls skip the
 * pending-exception check, so native errors raised there are not rethrown by this class. Disposal
 * deletes the native plane only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {

public class Plane : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can read or clear ownership; Dispose deletes the native plane
  /// only while it is true.
  /// </summary>
  protected bool swigCMemOwn;

  public Plane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Plane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plane() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AnyCADPINVOKE.delete_Plane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Vector3 normal {
    set {
      // Only the handle of value is passed to native code; the managed Vector3 keeps its own
      // ownership flag.
      AnyCADPINVOKE.Plane_normal_set(swigCPtr, Vector3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = AnyCADPINVOKE.Plane_normal_get(swigCPtr);
      // The returned wrapper does not own its vector, so disposing it frees nothing; a zero
      // pointer gives null.
      return (cPtr == IntPtr.Zero) ? null : new Vector3(cPtr, false);
    }
  }

  /// <summary>
  /// Neither accessor of d checks for a pending native exception.
  /// </summary>
  public float d {
    set {
      AnyCADPINVOKE.Plane_d_set(swigCPtr, value);
    } 
    get {
      return AnyCADPINVOKE.Plane_d_get(swigCPtr);
    }
  }

  public Plane() : this(AnyCADPINVOKE.new_Plane__SWIG_0(), true) {
  }

  /// <summary>
  /// A null rhs is sent as a zero handle, and any native error is rethrown only after the new
  /// owning wrapper has been created.
  /// </summary>
  public Plane(Plane rhs) : this(AnyCADPINVOKE.new_Plane__SWIG_1(Plane.getCPtr(rhs)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plane(Vector3 rkNormal, float fConstant) : this(AnyCADPINVOKE.new_Plane__SWIG_2(Vector3.getCPtr(rkNormal), fConstant), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the plane from four floats in a single native call, with no pending-exception check.
  /// </summary>
  public Plane(float a, float b, float c, float d) : this(AnyCADPINVOKE.new_Plane__SWIG_3(a, b, c, d), true) {
  }

  public Plane(Vector3 rkNormal, Vector3 rkPoint) : this(AnyCADPINVOKE.new_Plane__SWIG_4(Vector3.getCPtr(rkNormal), Vector3.getCPtr(rkPoint)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plane(Vector3 rkPoint0, Vector3 rkPoint1, Vector3 rkPoint2) : this(AnyCADPINVOKE.new_Plane__SWIG_5(Vector3.getCPtr(rkPoint0), Vector3.getCPtr(rkPoint1), Vector3.getCPtr(rkPoint2)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumPlaneSide getSide(Vector3 rkPoint) {
    int ret = AnyCADPINVOKE.Plane_getSide__SWIG_0(swigCPtr, Vector3.getCPtr(rkPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    // Native code reports the side as an int, which is cast to EnumPlaneSide; all four getSide
    // overloads use the same cast.
    return (EnumPlaneSide)ret;
  }

  public EnumPlaneSide getSide(AABox rkBox) {
    int ret = AnyCADPINVOKE.Plane_getSide__SWIG_1(swigCPtr, AABox.getCPtr(rkBox));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumPlaneSide)ret;
  }

  public EnumPlaneSide getSide(Vector3 centre, Vector3 halfSize) {
    int ret = AnyCADPINVOKE.Plane_getSide__SWIG_2(swigCPtr, Vector3.getCPtr(centre), Vector3.getCPtr(halfSize));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumPlaneSide)ret;
  }

  public EnumPlaneSide getSide(Vector3 centre, float radius) {
    int ret = AnyCADPINVOKE.Plane_getSide__SWIG_3(swigCPtr, Vector3.getCPtr(centre), radius);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return (EnumPlaneSide)ret;
  }

  public float getDistance(Vector3 rkPoint) {
    float ret = AnyCADPINVOKE.Plane_getDistance(swigCPtr, Vector3.getCPtr(rkPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void redefine(Vector3 rkPoint0, Vector3 rkPoint1, Vector3 rkPoint2) {
    AnyCADPINVOKE.Plane_redefine__SWIG_0(swigCPtr, Vector3.getCPtr(rkPoint0), Vector3.getCPtr(rkPoint1), Vector3.getCPtr(rkPoint2));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void redefine(Vector3 rkNormal, Vector3 rkPoint) {
    AnyCADPINVOKE.Plane_redefine__SWIG_1(swigCPtr, Vector3.getCPtr(rkNormal), Vector3.getCPtr(rkPoint));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 projectVector(Vector3 v) {
    // The projected vector comes back as a new owning wrapper, so the caller should dispose it.
    Vector3 ret = new Vector3(AnyCADPINVOKE.Plane_projectVector(swigCPtr, Vector3.getCPtr(v)), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes the native plane in place and returns the float computed by native code; no
  /// pending-exception check follows.
  /// </summary>
  public float normalise() {
    float ret = AnyCADPINVOKE.Plane_normalise(swigCPtr);
    return ret;
  }

  public void applyMatrix(Matrix4 matrix) {
    AnyCADPINVOKE.Plane_applyMatrix__SWIG_0(swigCPtr, Matrix4.getCPtr(matrix));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 coplanarPoint() {
    // Returns an owning Vector3, again without a pending-exception check.
    Vector3 ret = new Vector3(AnyCADPINVOKE.Plane_coplanarPoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// This overload passes a Matrix3 to native code along with the Matrix4.
  /// </summary>
  public void applyMatrix(Matrix4 matrix, Matrix3 normalMatrix) {
    AnyCADPINVOKE.Plane_applyMatrix__SWIG_1(swigCPtr, Matrix4.getCPtr(matrix), Matrix3.getCPtr(normalMatrix));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
