/*
 * Collects joint parameter rows in a native builder through Add, runs Build with a chosen compute
 * method (optionally with a tool joint type), and exposes the results by index through GetCount,
 * GetFrame, GetJointType and GetDH. None of these methods checks the pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation {
public class RobotFrameBuilder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RobotFrameBuilder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RobotFrameBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RobotFrameBuilder() {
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
          AnyCADPINVOKE.delete_RobotFrameBuilder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public RobotFrameBuilder() : this(AnyCADPINVOKE.new_RobotFrameBuilder(), true) {
  }

  public void Add(EnumRobotJointType type, double alpha, double a, double d, double theta) {
    AnyCADPINVOKE.RobotFrameBuilder_Add(swigCPtr, (int)type, alpha, a, d, theta);
  }

  public void Build(EnumDHComputeMethod method) {
    // Enum arguments cross as integers, so their numbering must match the native enumerations.
    AnyCADPINVOKE.RobotFrameBuilder_Build__SWIG_0(swigCPtr, (int)method);
  }

  public void Build(EnumDHComputeMethod method, EnumRobotJointType toolType) {
    AnyCADPINVOKE.RobotFrameBuilder_Build__SWIG_1(swigCPtr, (int)method, (int)toolType);
  }

  public uint GetCount() {
    return AnyCADPINVOKE.RobotFrameBuilder_GetCount(swigCPtr);
  }

  public Matrix4d GetFrame(uint idx) {
    return new Matrix4d(AnyCADPINVOKE.RobotFrameBuilder_GetFrame(swigCPtr, idx), false);
  }

  public EnumRobotJointType GetJointType(uint idx) {
    return (EnumRobotJointType)AnyCADPINVOKE.RobotFrameBuilder_GetJointType(swigCPtr, idx);
  }

  public RobotDH GetDH(uint idx) {
    // The RobotDH wrapper is created with ownership false, so disposing it never deletes the
    // native object. Its HandleRef refers to the new wrapper, not to this builder.
    return new RobotDH(AnyCADPINVOKE.RobotFrameBuilder_GetDH(swigCPtr, idx), false);
  }

}
}
