/*
 * Animates a RobotArm through clips grouped by joint. Clips are added or removed by handle,
 * counted per joint index, and fetched by joint index and clip index. Play and Reset override
 * Animation and run the native robot animation. The arm can be given to the constructor or set
 * later through SetArm. Ownership follows the two-handle pattern of the other Animation
 * subclasses, and the derived pointer is released before the base one.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class RobotAnimation : Animation {
        private HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public RobotAnimation(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.RobotAnimation_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new static HandleRef getCPtr(RobotAnimation obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        AnyCADPINVOKE.delete_RobotAnimation(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Unlike the overload that takes an arm, this constructor does not check for a pending
        /// native exception.
        /// </summary>
        public RobotAnimation() : this(AnyCADPINVOKE.new_RobotAnimation__SWIG_0(), true) {
        }

        /// <summary>
        /// Passes the arm by handle; the RobotArm wrapper keeps its own ownership of the native
        /// arm.
        /// </summary>
        public RobotAnimation(RobotArm arm) : this(AnyCADPINVOKE.new_RobotAnimation__SWIG_1(RobotArm.getCPtr(arm)), true) {
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetName() {
            string ret = AnyCADPINVOKE.RobotAnimation_GetName(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetName(string val) {
            AnyCADPINVOKE.RobotAnimation_SetName(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public RobotArm GetArm() {
            IntPtr cPtr = AnyCADPINVOKE.RobotAnimation_GetArm(swigCPtr);
            // Each call wraps the native arm pointer in a new owning RobotArm, or returns null for
            // a zero pointer.
            RobotArm ret = (cPtr == IntPtr.Zero) ? null : new RobotArm(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetArm(RobotArm val) {
            AnyCADPINVOKE.RobotAnimation_SetArm(swigCPtr, RobotArm.getCPtr(val));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddClip(RobotAnimationClip clip) {
            // Only the clip's handle is passed; its managed wrapper still decides on its own
            // whether to delete the native clip.
            AnyCADPINVOKE.RobotAnimation_AddClip(swigCPtr, RobotAnimationClip.getCPtr(clip));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool RemoveClip(RobotAnimationClip clip) {
            // Returns the native result, so a failed removal is reported as false rather than
            // thrown.
            bool ret = AnyCADPINVOKE.RobotAnimation_RemoveClip(swigCPtr, RobotAnimationClip.getCPtr(clip));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Counts the clips stored under one joint index; GetClip takes that same joint index
        /// together with a clip index.
        /// </summary>
        public uint GetClipCountOfJoint(uint jointIdx) {
            uint ret = AnyCADPINVOKE.RobotAnimation_GetClipCountOfJoint(swigCPtr, jointIdx);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public RobotAnimationClip GetClip(uint jointIdx, uint clipIdx) {
            IntPtr cPtr = AnyCADPINVOKE.RobotAnimation_GetClip(swigCPtr, jointIdx, clipIdx);
            // Returns null for a zero pointer, and otherwise a new wrapper that owns the native
            // clip.
            RobotAnimationClip ret = (cPtr == IntPtr.Zero) ? null : new RobotAnimationClip(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overrides Animation.Play, so time-driven playback through a base reference runs the
        /// native robot animation.
        /// </summary>
        public override bool Play(float time) {
            bool ret = AnyCADPINVOKE.RobotAnimation_Play(swigCPtr, time);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void Reset() {
            AnyCADPINVOKE.RobotAnimation_Reset(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
