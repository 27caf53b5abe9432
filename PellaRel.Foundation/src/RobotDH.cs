/*
 * Holds one set of joint parameters in a native object: a joint type plus alpha, a, d and theta,
 * and a frame matrix, each with a getter and setter forwarded through the stored handle. Only
 * SetFrame checks the pending native exception after its call; the other accessors return the
 * native result directly. Disposal deletes the native object only when swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {
public class RobotDH : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected rather than private, so derived classes can read or change ownership.
  /// </summary>
  protected bool swigCMemOwn;

  public RobotDH(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RobotDH obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RobotDH() {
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
          AnyCADPINVOKE.delete_RobotDH(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public RobotDH() : this(AnyCADPINVOKE.new_RobotDH__SWIG_0(), true) {
  }

  /// <summary>
  /// The joint type is passed as its integer value, so the enum's numbering must match the native
  /// one.
  /// </summary>
  public RobotDH(EnumRobotJointType type, double alpha, double a, double d, double theta) : this(AnyCADPINVOKE.new_RobotDH__SWIG_1((int)type, alpha, a, d, theta), true) {
  }

  public EnumRobotJointType GetJointType() {
    return (EnumRobotJointType)AnyCADPINVOKE.RobotDH_GetJointType(swigCPtr);
  }

  public void SetJointType(EnumRobotJointType val) {
    AnyCADPINVOKE.RobotDH_SetJointType(swigCPtr, (int)val);
  }

  public double GetAlpha() {
    return AnyCADPINVOKE.RobotDH_GetAlpha(swigCPtr);
  }

  public void SetAlpha(double val) {
    AnyCADPINVOKE.RobotDH_SetAlpha(swigCPtr, val);
  }

  public double GetA() {
    return AnyCADPINVOKE.RobotDH_GetA(swigCPtr);
  }

  public void SetA(double val) {
    AnyCADPINVOKE.RobotDH_SetA(swigCPtr, val);
  }

  public double GetD() {
    return AnyCADPINVOKE.RobotDH_GetD(swigCPtr);
  }

  public void SetD(double val) {
    AnyCADPINVOKE.RobotDH_SetD(swigCPtr, val);
  }

  public double GetTheta() {
    return AnyCADPINVOKE.RobotDH_GetTheta(swigCPtr);
  }

  public void SetTheta(double val) {
    AnyCADPINVOKE.RobotDH_SetTheta(swigCPtr, val);
  }

  public Matrix4d GetFrame() {
    // Ownership false means disposing the returned matrix never deletes the native matrix.
    return new Matrix4d(AnyCADPINVOKE.RobotDH_GetFrame(swigCPtr), false);
  }

  public void SetFrame(Matrix4d val) {
    AnyCADPINVOKE.RobotDH_SetFrame(swigCPtr, Matrix4d.getCPtr(val));
    if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
