/*
 * Wraps a native robot animation clip behind a managed handle. The public constructors ask the
 * native layer (AnyCADPINVOKE) to allocate a clip and take ownership of it. Every accessor
 * forwards the stored handle to a native function, then checks the shared pending-exception slot
 * and rethrows any recorded error before returning. Disposal, explicit or through the finalizer,
 * deletes the native clip only when this wrapper owns it. Play passes a RobotArm's handle across
 * so the native side can act on that arm at a given time.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace PellaRel.Foundation {
public class RobotAnimationClip : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. Passing a HandleRef keeps the wrapper from being
  /// collected, and its finalizer from running, while a native call that uses the pointer is still
  /// in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native clip on disposal; false for pointers whose
  /// lifetime is handled elsewhere.
  /// </summary>
  private bool swigCMemOwnBase;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public RobotAnimationClip(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(RobotAnimationClip obj) {
    // A null wrapper maps to a zero handle, so the native function receives a null pointer instead
    // of the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RobotAnimationClip() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose and the finalizer. The flag is cleared before the delete call so
    // a repeated Dispose finds nothing to release, and the handle is zeroed so later calls skip
    // the whole block.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          AnyCADPINVOKE.delete_RobotAnimationClip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both public constructors pass ownership true, so the native clip is deleted when this wrapper
  /// is disposed or finalized.
  /// </summary>
  public RobotAnimationClip() : this(AnyCADPINVOKE.new_RobotAnimationClip__SWIG_0(), true) {
  }

  public RobotAnimationClip(uint jointIdx, double startVar, double endVar, double timeStart, double timeEnd) : this(AnyCADPINVOKE.new_RobotAnimationClip__SWIG_1(jointIdx, startVar, endVar, timeStart, timeEnd), true) {
  }

  public uint GetJointIndex() {
    uint ret = AnyCADPINVOKE.RobotAnimationClip_GetJointIndex(swigCPtr);
    // If the native call recorded an error, it is rethrown here instead of returning ret; every
    // accessor below follows the same check-after-call pattern.
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetJointIndex(uint val) {
    AnyCADPINVOKE.RobotAnimationClip_SetJointIndex(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetStartVar() {
    double ret = AnyCADPINVOKE.RobotAnimationClip_GetStartVar(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartVar(double val) {
    AnyCADPINVOKE.RobotAnimationClip_SetStartVar(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetEndVar() {
    double ret = AnyCADPINVOKE.RobotAnimationClip_GetEndVar(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndVar(double val) {
    AnyCADPINVOKE.RobotAnimationClip_SetEndVar(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetStartTime() {
    double ret = AnyCADPINVOKE.RobotAnimationClip_GetStartTime(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartTime(double val) {
    AnyCADPINVOKE.RobotAnimationClip_SetStartTime(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetEndTime() {
    double ret = AnyCADPINVOKE.RobotAnimationClip_GetEndTime(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndTime(double val) {
    AnyCADPINVOKE.RobotAnimationClip_SetEndTime(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetEnabled() {
    bool ret = AnyCADPINVOKE.RobotAnimationClip_GetEnabled(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnabled(bool val) {
    AnyCADPINVOKE.RobotAnimationClip_SetEnabled(swigCPtr, val);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ComputeSpeed() {
    double ret = AnyCADPINVOKE.RobotAnimationClip_ComputeSpeed(swigCPtr);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Play(RobotArm arm, double time) {
    // A null arm becomes a zero handle through RobotArm.getCPtr; the bool result comes straight
    // from the native call.
    bool ret = AnyCADPINVOKE.RobotAnimationClip_Play(swigCPtr, RobotArm.getCPtr(arm), time);
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
