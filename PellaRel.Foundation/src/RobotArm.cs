/*
 * Exposes a native robot arm, which is a group scene node, to managed code. Joints are added from
 * a joint type plus frame (optionally with limits and velocity) or from an existing RobotJoint,
 * links attach scene nodes to a joint index, and joint values are set, read and reset by index.
 * Each method forwards the arm's handle to a native function and rethrows any exception the native
 * layer left pending. The wrapper keeps two handles, its own and an upcast one held by the
 * GroupSceneNode base, and disposal releases the derived handle before delegating to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace PellaRel.Foundation {
  public class RobotArm : GroupSceneNode {
    /// <summary>
    /// Handle to the arm itself; the base class holds a separate handle to the same object, upcast
    /// to its group-node type.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Governs ownership of the derived handle only; the base always receives ownership true for
    /// its upcast pointer.
    /// </summary>
    private bool swigCMemOwnDerived;
  
    [EditorBrowsable(EditorBrowsableState.Never)]
    public RobotArm(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.RobotArm_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(RobotArm obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  
    /// <summary>
    /// Releases the derived handle first, then lets the base release its own, both under the same
    /// lock. Clearing the flag before delete_RobotArm stops a repeated Dispose from deleting twice.
    /// </summary>
    protected override void Dispose(bool disposing){
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            AnyCADPINVOKE.delete_RobotArm(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
  
    public static RobotArm Cast(GfxObject obj) {
      IntPtr cPtr = AnyCADPINVOKE.RobotArm_Cast(GfxObject.getCPtr(obj));
      // A zero pointer from the native cast yields null; any other pointer gets a new wrapper that
      // owns it.
      RobotArm ret = (cPtr == IntPtr.Zero) ? null : new RobotArm(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
  
    public RobotArm () : this(AnyCADPINVOKE.new_RobotArm(), true) {
    }
  
    public float GetAxisSize() {
      float ret = AnyCADPINVOKE.RobotArm_GetAxisSize(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void SetAxisSize(float val) {
      AnyCADPINVOKE.RobotArm_SetAxisSize(swigCPtr, val);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public string GetName() {
      string ret = AnyCADPINVOKE.RobotArm_GetName(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void SetName(string val) {
      AnyCADPINVOKE.RobotArm_SetName(swigCPtr, val);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public uint AddJoint(EnumRobotJointType jointType, Matrix4d frame) {
      // The enum is passed as its integer value, so its numbering must match the native joint
      // type; the uint result is whatever the native call returns.
      uint ret = AnyCADPINVOKE.RobotArm_AddJoint__SWIG_0(swigCPtr, (int)jointType, Matrix4d.getCPtr(frame));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public uint AddJoint(EnumRobotJointType jointType, Matrix4d frame, double maxV, double minV, double velocity) {
      uint ret = AnyCADPINVOKE.RobotArm_AddJoint__SWIG_1(swigCPtr, (int)jointType, Matrix4d.getCPtr(frame), maxV, minV, velocity);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public uint AddJoint(RobotJoint joint) {
      uint ret = AnyCADPINVOKE.RobotArm_AddJoint__SWIG_2(swigCPtr, RobotJoint.getCPtr(joint));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public RobotJoint GetJoint(uint idx) {
      IntPtr cPtr = AnyCADPINVOKE.RobotArm_GetJoint(swigCPtr, idx);
      // The joint wrapper is created with ownership true, so disposing it calls the native delete
      // for this pointer; a zero pointer yields null.
      RobotJoint ret = (cPtr == IntPtr.Zero) ? null : new RobotJoint(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public uint GetJointCount() {
      uint ret = AnyCADPINVOKE.RobotArm_GetJointCount(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public uint AddLink(uint jointIdx, SceneNode bone, string name) {
      // A null bone becomes a zero handle through SceneNode.getCPtr. The other overload differs
      // only in not passing a name.
      uint ret = AnyCADPINVOKE.RobotArm_AddLink__SWIG_0(swigCPtr, jointIdx, SceneNode.getCPtr(bone), name);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public uint AddLink(uint jointIdx, SceneNode bone) {
      uint ret = AnyCADPINVOKE.RobotArm_AddLink__SWIG_1(swigCPtr, jointIdx, SceneNode.getCPtr(bone));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public RobotLink GetLink(uint idx) {
      IntPtr cPtr = AnyCADPINVOKE.RobotArm_GetLink(swigCPtr, idx);
      RobotLink ret = (cPtr == IntPtr.Zero) ? null : new RobotLink(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public uint GetLinkCount() {
      uint ret = AnyCADPINVOKE.RobotArm_GetLinkCount(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public bool UpdateLink(uint linkIdx, SceneNode bone) {
      bool ret = AnyCADPINVOKE.RobotArm_UpdateLink(swigCPtr, linkIdx, SceneNode.getCPtr(bone));
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void Apply() {
      AnyCADPINVOKE.RobotArm_Apply(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public bool SetValue(uint idx, double value) {
      // The bool result is returned straight from the native setter; idx is not range-checked in
      // managed code.
      bool ret = AnyCADPINVOKE.RobotArm_SetValue(swigCPtr, idx, value);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public double GetValue(uint idx) {
      double ret = AnyCADPINVOKE.RobotArm_GetValue(swigCPtr, idx);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void ResetValues() {
      AnyCADPINVOKE.RobotArm_ResetValues(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public void UpdateFrames() {
      AnyCADPINVOKE.RobotArm_UpdateFrames(swigCPtr);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public Matrix4d GetFinalFrame() {
      // Created with ownership false, so disposing the returned matrix never deletes the native
      // matrix; RobotBody.GetFinalFrame, by contrast, takes ownership of its result.
      Matrix4d ret = new Matrix4d(AnyCADPINVOKE.RobotArm_GetFinalFrame(swigCPtr), false);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public void ShowLinks(bool bShow) {
      AnyCADPINVOKE.RobotArm_ShowLinks(swigCPtr, bShow);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public void ShowJoints(bool bShow) {
      AnyCADPINVOKE.RobotArm_ShowJoints(swigCPtr, bShow);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
    }

    public Uint32List SelfCollisionTest() {
      // The list wrapper owns the native list it receives, so the list is deleted when the wrapper
      // is disposed or finalized.
      Uint32List ret = new Uint32List(AnyCADPINVOKE.RobotArm_SelfCollisionTest(swigCPtr), true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public RobotArm CloneRobotArm() {
      IntPtr cPtr = AnyCADPINVOKE.RobotArm_CloneRobotArm(swigCPtr);
      // Wraps the copy as a RobotArm with its own derived handle, so arm methods are available on
      // it.
      RobotArm ret = (cPtr == IntPtr.Zero) ? null : new RobotArm(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  
    public override SceneNode Clone() {
      IntPtr cPtr = AnyCADPINVOKE.RobotArm_Clone(swigCPtr);
      // The override must return SceneNode, so the copy is wrapped as a plain SceneNode rather
      // than a RobotArm; use CloneRobotArm when arm methods are needed.
      SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
      if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
