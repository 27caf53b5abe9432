/*
 * Wraps a native robot joint in a managed class that reaches it only through a handle. Each
 * accessor forwards the handle to a native entry point, then checks for a pending exception
 * recorded on the native side and rethrows it in managed code. The joint holds a type, an index, a
 * value with min and max bounds, a velocity, an axis widget and several frames. Nothing is cached
 * here, so every read goes back to native state. Disposal or finalization releases the native
 * object at most once, and only when this wrapper owns it.
 */
namespace PellaRel.Foundation {

using System;
using System.Runtime.InteropServices;

public class RobotJoint : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper cannot be collected while a native
  /// call that received the handle is still running. It is reset to a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native joint. It is cleared before the
  /// delete, so the delete is issued at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public RobotJoint(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(RobotJoint obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing here with a managed exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RobotJoint() {
    // The finalizer passes false, but the method never reads that flag, so it frees the native
    // object exactly as an explicit Dispose would.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer after explicit disposal, because the handle is already zero and the
    // finalizer would have nothing left to free.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose with the finalizer or another thread, so the flag
    // test and the delete happen as one step.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_RobotJoint(swigCPtr);
        }
        // Zeroing the handle even for non-owning wrappers makes later Dispose calls no-ops.
        // Accessors called afterwards pass a null pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a fresh native joint that this wrapper owns.
  /// </summary>
  public RobotJoint() : this(AnyCADPINVOKE.new_RobotJoint__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum travels as its int value and the frame as its handle. The wrapper already owns the
  /// new native pointer when the pending-exception check runs, so if an error is thrown, that
  /// object is left for the finalizer to release.
  /// </summary>
  public RobotJoint(uint idx, EnumRobotJointType jointType, Matrix4d frame, float axisSize) : this(AnyCADPINVOKE.new_RobotJoint__SWIG_1(idx, (int)jointType, Matrix4d.getCPtr(frame), axisSize), true) {
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public EnumRobotJointType GetJointType() {
    int ret = AnyCADPINVOKE.RobotJoint_GetJointType(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not validate: a native int that matches no member still becomes an
    // EnumRobotJointType with that number.
    return (EnumRobotJointType)ret;
  }

  public void SetJointType(EnumRobotJointType val) {
    AnyCADPINVOKE.RobotJoint_SetJointType(swigCPtr, (int)val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint GetIndex() {
    uint ret = AnyCADPINVOKE.RobotJoint_GetIndex(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIndex(uint val) {
    AnyCADPINVOKE.RobotJoint_SetIndex(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetValue() {
    double ret = AnyCADPINVOKE.RobotJoint_GetValue(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(double val) {
    AnyCADPINVOKE.RobotJoint_SetValue(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetMaxValue() {
    double ret = AnyCADPINVOKE.RobotJoint_GetMaxValue(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaxValue(double val) {
    AnyCADPINVOKE.RobotJoint_SetMaxValue(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetMinValue() {
    double ret = AnyCADPINVOKE.RobotJoint_GetMinValue(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMinValue(double val) {
    AnyCADPINVOKE.RobotJoint_SetMinValue(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetVelocity() {
    double ret = AnyCADPINVOKE.RobotJoint_GetVelocity(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVelocity(double val) {
    AnyCADPINVOKE.RobotJoint_SetVelocity(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public AxWidget GetAxisNode() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.RobotJoint_GetAxisNode(swigCPtr);
    // A zero pointer yields null. Otherwise the widget wrapper is created with ownership flag
    // true, unlike the matrix getters below.
    AxWidget ret = (cPtr == global::System.IntPtr.Zero) ? null : new AxWidget(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAxisNode(AxWidget val) {
    AnyCADPINVOKE.RobotJoint_SetAxisNode(swigCPtr, AxWidget.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4d GetFrameTip() {
    // Matrix results are wrapped with ownership flag false, the opposite of the pointer-returning
    // getters GetAxisNode and Clone.
    Matrix4d ret = new Matrix4d(AnyCADPINVOKE.RobotJoint_GetFrameTip(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFrameTip(Matrix4d val) {
    AnyCADPINVOKE.RobotJoint_SetFrameTip(swigCPtr, Matrix4d.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4d GetWorldFrame() {
    Matrix4d ret = new Matrix4d(AnyCADPINVOKE.RobotJoint_GetWorldFrame(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWorldFrame(Matrix4d val) {
    AnyCADPINVOKE.RobotJoint_SetWorldFrame(swigCPtr, Matrix4d.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public RobotJoint Clone() {
    global::System.IntPtr cPtr = AnyCADPINVOKE.RobotJoint_Clone(swigCPtr);
    // Returns a separate wrapper that owns the copy, or null if native code returns a zero
    // pointer.
    RobotJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new RobotJoint(cPtr, true);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4d GetFrame() {
    Matrix4d ret = new Matrix4d(AnyCADPINVOKE.RobotJoint_GetFrame(swigCPtr), false);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Update() {
    // Update and the setters return nothing, so any native failure surfaces only through the
    // pending-exception check that follows.
    AnyCADPINVOKE.RobotJoint_Update(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxisVisible(bool bShow) {
    AnyCADPINVOKE.RobotJoint_SetAxisVisible(swigCPtr, bShow);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
