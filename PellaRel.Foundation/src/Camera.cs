/*
 * Wraps a native camera object in a managed class whose camera operations forward through
 * AnyCADPINVOKE using the stored handle. After each native call, any exception the native layer
 * left pending is rethrown as a managed exception before a result is returned. Results come back
 * either as primitives and enum casts, or as new managed wrappers around native pointers. The
 * ownership flag passed to each wrapper decides whether disposing that wrapper frees the native
 * value. The native camera itself is freed at most once, by Dispose or the finalizer, and only
 * when this wrapper owns it; after that the handle is zero.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class Camera : global::System.IDisposable {
  /// <summary>
  /// Native camera pointer. The HandleRef keeps this wrapper from being collected while a native
  /// call that uses it is still running. It is replaced by a zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native camera. Wrappers built around borrowed pointers
  /// pass false here and never free the native object.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Wraps an existing native pointer without copying the camera; cMemoryOwn decides whether
  /// Dispose later deletes it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Camera(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a camera for native calls. A null camera becomes a zero handle, so native code
  /// receives a null pointer rather than a managed exception being raised here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Camera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer fallback that frees an owned native camera when Dispose was never called.
  /// </summary>
  ~Camera() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after freeing keeps the finalizer from running Dispose a second
    // time.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same instance, so only one of them can
    // see the non-zero handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // The flag is cleared before the delete call, so a repeated Dispose can never delete the
          // same native object twice.
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_Camera(swigCPtr);
        }
        // The handle is zeroed even for non-owned pointers. A second Dispose then finds zero and
        // does nothing, and any later method call passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native camera and takes ownership of it.
  /// </summary>
  public Camera() : this(AnyCADPINVOKE.new_Camera__SWIG_0(), true) {
  }

  /// <summary>
  /// Each vector is passed by its native pointer, and a null vector arrives as a zero pointer. The
  /// pending check runs after the native constructor returns, so a native failure surfaces from
  /// this constructor.
  /// </summary>
  public Camera(uint width, uint height, Vector3 position, Vector3 target, Vector3 up) : this(AnyCADPINVOKE.new_Camera__SWIG_1(width, height, Vector3.getCPtr(position), Vector3.getCPtr(target), Vector3.getCPtr(up)), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership false. Disposing it does not free the native vector,
  /// whose lifetime is not tied to the returned wrapper. GetUp, GetTarget and GetPageOffset follow
  /// the same rule.
  /// </summary>
  public Vector3 GetPosition() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.Camera_GetPosition(swigCPtr), false);
    // Native errors are recorded as pending and rethrown here. The same check follows each native
    // call below, so a failed call never returns a value silently.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters pass the argument's native pointer. A null argument reaches native code as a null
  /// pointer.
  /// </summary>
  public void SetPosition(Vector3 val) {
    AnyCADPINVOKE.Camera_SetPosition(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetUp() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.Camera_GetUp(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUp(Vector3 val) {
    AnyCADPINVOKE.Camera_SetUp(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetTarget() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.Camera_GetTarget(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTarget(Vector3 val) {
    AnyCADPINVOKE.Camera_SetTarget(swigCPtr, Vector3.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2 GetPageOffset() {
    Vector2 ret = new Vector2(AnyCADPINVOKE.Camera_GetPageOffset(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPageOffset(Vector2 val) {
    AnyCADPINVOKE.Camera_SetPageOffset(swigCPtr, Vector2.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning like GetPosition, so disposing the returned matrix frees nothing.
  /// </summary>
  public Matrix4 GetViewMatrix() {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.Camera_GetViewMatrix(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float GetNear() {
    float ret = AnyCADPINVOKE.Camera_GetNear(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNear(float val) {
    AnyCADPINVOKE.Camera_SetNear(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetFar() {
    float ret = AnyCADPINVOKE.Camera_GetFar(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFar(float val) {
    AnyCADPINVOKE.Camera_SetFar(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetFovy() {
    float ret = AnyCADPINVOKE.Camera_GetFovy(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFovy(float val) {
    AnyCADPINVOKE.Camera_SetFovy(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ViewPosition wrappers from GetOrigin and GetSize are also non-owning.
  /// </summary>
  public ViewPosition GetOrigin() {
    ViewPosition ret = new ViewPosition(AnyCADPINVOKE.Camera_GetOrigin(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrigin(ViewPosition val) {
    AnyCADPINVOKE.Camera_SetOrigin(swigCPtr, ViewPosition.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public ViewPosition GetSize() {
    ViewPosition ret = new ViewPosition(AnyCADPINVOKE.Camera_GetSize(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSize(ViewPosition val) {
    AnyCADPINVOKE.Camera_SetSize(swigCPtr, ViewPosition.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width and height are unsigned, so negative sizes cannot be passed through these accessors.
  /// </summary>
  public uint GetWidth() {
    uint ret = AnyCADPINVOKE.Camera_GetWidth(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWidth(uint val) {
    AnyCADPINVOKE.Camera_SetWidth(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetHeight() {
    uint ret = AnyCADPINVOKE.Camera_GetHeight(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHeight(uint val) {
    AnyCADPINVOKE.Camera_SetHeight(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetOrthoZoomFactor() {
    float ret = AnyCADPINVOKE.Camera_GetOrthoZoomFactor(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrthoZoomFactor(float val) {
    AnyCADPINVOKE.Camera_SetOrthoZoomFactor(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumProjectionType GetProjectionType() {
    // The native value arrives as an int and is cast without a range check. An unexpected native
    // value therefore yields an EnumProjectionType value that matches no named member.
    EnumProjectionType ret = (EnumProjectionType)AnyCADPINVOKE.Camera_GetProjectionType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProjectionType(EnumProjectionType val) {
    // The enum crosses to native code as its underlying int value.
    AnyCADPINVOKE.Camera_SetProjectionType(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4 GetProjectionMatrix() {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.Camera_GetProjectionMatrix(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetLockNearFar() {
    bool ret = AnyCADPINVOKE.Camera_GetLockNearFar(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLockNearFar(bool val) {
    AnyCADPINVOKE.Camera_SetLockNearFar(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3 GetDirection() {
    // Unlike GetUp, this result is created with ownership true. The wrapper owns a newly allocated
    // native vector, and disposing it, or its finalizer, frees that vector. GetRight works the
    // same way.
    Vector3 ret = new Vector3(AnyCADPINVOKE.Camera_GetDirection(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3 GetRight() {
    Vector3 ret = new Vector3(AnyCADPINVOKE.Camera_GetRight(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UpdateNearFar(AABox sceneBox) {
    AnyCADPINVOKE.Camera_UpdateNearFar(swigCPtr, AABox.getCPtr(sceneBox));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetDistance() {
    float ret = AnyCADPINVOKE.Camera_GetDistance(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void LookAt(Vector3 position, Vector3 target, Vector3 up) {
    AnyCADPINVOKE.Camera_LookAt(swigCPtr, Vector3.getCPtr(position), Vector3.getCPtr(target), Vector3.getCPtr(up));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LookByDirection(Vector3 target, Vector3 dir, Vector3 up) {
    AnyCADPINVOKE.Camera_LookByDirection(swigCPtr, Vector3.getCPtr(target), Vector3.getCPtr(dir), Vector3.getCPtr(up));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateViewMatrix() {
    AnyCADPINVOKE.Camera_UpdateViewMatrix(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateProjectionMatrix() {
    AnyCADPINVOKE.Camera_UpdateProjectionMatrix(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2 GetViewportSize() {
    // The viewport getters return owned wrappers, like GetDirection. Each call produces a separate
    // native value that the caller's wrapper frees.
    Vector2 ret = new Vector2(AnyCADPINVOKE.Camera_GetViewportSize(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2 GetViewportOrigin() {
    Vector2 ret = new Vector2(AnyCADPINVOKE.Camera_GetViewportOrigin(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4 GetViewport() {
    Vector4 ret = new Vector4(AnyCADPINVOKE.Camera_GetViewport(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2 GetViewportCenter() {
    Vector2 ret = new Vector2(AnyCADPINVOKE.Camera_GetViewportCenter(swigCPtr), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Resize(uint width, uint height) {
    AnyCADPINVOKE.Camera_Resize(swigCPtr, width, height);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Zoom(float ratio, float distance) {
    AnyCADPINVOKE.Camera_Zoom(swigCPtr, ratio, distance);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned matrix computed for the given zoomFactor. GetProjectionMatrix, by contrast,
  /// returns a non-owning wrapper.
  /// </summary>
  public Matrix4 ComputeOrthoMatrix(float zoomFactor) {
    Matrix4 ret = new Matrix4(AnyCADPINVOKE.Camera_ComputeOrthoMatrix(swigCPtr, zoomFactor), true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump() {
    AnyCADPINVOKE.Camera_Dump(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// winX and winY are unsigned, so a negative window coordinate cannot be passed in.
  /// </summary>
  public bool Contain(uint winX, uint winY) {
    bool ret = AnyCADPINVOKE.Camera_Contain(swigCPtr, winX, winY);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
