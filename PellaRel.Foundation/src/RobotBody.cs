/*
 * Exposes a native robot body, a group scene node that holds a set of RobotArm objects. Arms are
 * added, removed, counted and fetched by index, and joint values are set and read by an arm index
 * plus a joint index. Each call forwards the body's handle to a native function and rethrows any
 * exception left pending by the native layer. Like RobotArm, the wrapper stores its own handle
 * next to an upcast handle held by the GroupSceneNode base, and disposal releases the derived one
 * first.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace PellaRel.Foundation {
  public class RobotBody : GroupSceneNode {
    private HandleRef swigCPtr;
    private bool swigCMemOwnDerived;
  
    [EditorBrowsable(EditorBrowsableState.Never)]
    public RobotBody(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.RobotBody_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(RobotBody obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  
    protected override void Dispose(bool disposing){
      // Under one lock, the derived handle is released (only when owned) and zeroed before the
      // base disposes its upcast handle.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            AnyCADPINVOKE.delete_RobotBody(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
  
    public static RobotBody Cast(GfxObject obj) {
      IntPtr cPtr = AnyCADPINVOKE.RobotBody_Cast(GfxObject.getCPtr(obj));
      RobotBody ret = (cPtr == IntPtr.Zero) ? null : new RobotBody(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
  
    public RobotBody () : this(AnyCADPINVOKE.new_RobotBody(), true) {
    }
  
    public string GetName() {
      string ret = AnyCADPINVOKE.RobotBody_GetName(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void SetName(string val) {
      AnyCADPINVOKE.RobotBody_SetName(swigCPtr, val);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public void Reset() {
      AnyCADPINVOKE.RobotBody_Reset(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public void AddArm(RobotArm arm) {
      // Only the arm's handle crosses to the native side; a null arm becomes a zero handle.
      AnyCADPINVOKE.RobotBody_AddArm(swigCPtr, RobotArm.getCPtr(arm));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public void RemoveArm(RobotArm arm) {
      AnyCADPINVOKE.RobotBody_RemoveArm(swigCPtr, RobotArm.getCPtr(arm));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public uint GetArmCount() {
      uint ret = AnyCADPINVOKE.RobotBody_GetArmCount(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public RobotArm GetArm(uint idx) {
      IntPtr cPtr = AnyCADPINVOKE.RobotBody_GetArm(swigCPtr, idx);
      // Each call builds a new RobotArm wrapper that owns the pointer it received, so two calls
      // with the same idx give two distinct managed objects.
      RobotArm ret = (cPtr == IntPtr.Zero) ? null : new RobotArm(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public bool SetValue(uint idxArm, uint idxJoint, double v) {
      // Addresses a joint by arm index, then joint index. The bool result comes from the native
      // setter, with no managed range check.
      bool ret = AnyCADPINVOKE.RobotBody_SetValue(swigCPtr, idxArm, idxJoint, v);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public double GetValue(uint idxArm, uint idxJoint) {
      double ret = AnyCADPINVOKE.RobotBody_GetValue(swigCPtr, idxArm, idxJoint);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void UpdateFrames() {
      AnyCADPINVOKE.RobotBody_UpdateFrames(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public Matrix4d GetFinalFrame(uint idxArm) {
      // Created with ownership true, so disposing the matrix deletes the native matrix it wraps;
      // RobotArm.GetFinalFrame passes false instead.
      Matrix4d ret = new Matrix4d(AnyCADPINVOKE.RobotBody_GetFinalFrame(swigCPtr, idxArm), true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void ShowLinks(bool bShow) {
      AnyCADPINVOKE.RobotBody_ShowLinks(swigCPtr, bShow);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public void ShowJoints(bool bShow) {
      AnyCADPINVOKE.RobotBody_ShowJoints(swigCPtr, bShow);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public RobotBody CloneRobot() {
      IntPtr cPtr = AnyCADPINVOKE.RobotBody_CloneRobot(swigCPtr);
      // Wraps the copy as a RobotBody. The Clone override below must return SceneNode and so wraps
      // its copy as a plain SceneNode.
      RobotBody ret = (cPtr == IntPtr.Zero) ? null : new RobotBody(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public override SceneNode Clone() {
      IntPtr cPtr = AnyCADPINVOKE.RobotBody_Clone(swigCPtr);
      SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
  }
}
