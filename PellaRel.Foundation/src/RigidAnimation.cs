/*
 * Exposes a native rigid animation as an Animation subclass that holds a name and a list of
 * RigidAnimationClip objects. Play and Reset override the base virtuals, so calls made through an
 * Animation reference reach the native RigidAnimation functions. Like PointCloud, it leaves the
 * upcast pointer to the base and keeps its own derived pointer, which it disposes first.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class RigidAnimation : Animation {
        private HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base gets the upcast pointer and always owns it; cMemoryOwn controls only the
        /// derived pointer kept here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public RigidAnimation(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.RigidAnimation_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new static HandleRef getCPtr(RigidAnimation obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The derived pointer is deleted, if owned, before base.Dispose runs inside the same lock.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        AnyCADPINVOKE.delete_RigidAnimation(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public RigidAnimation() : this(AnyCADPINVOKE.new_RigidAnimation(), true) {
        }

        public string GetName() {
            string ret = AnyCADPINVOKE.RigidAnimation_GetName(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetName(string val) {
            AnyCADPINVOKE.RigidAnimation_SetName(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Only the clip's native handle is passed. The managed clip wrapper keeps its own
        /// ownership flag, so disposing it still deletes the native clip if that wrapper owns it.
        /// </summary>
        public void Add(RigidAnimationClip clip) {
            AnyCADPINVOKE.RigidAnimation_Add(swigCPtr, RigidAnimationClip.getCPtr(clip));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the native result for the given time, and rethrows a pending native error first.
        /// </summary>
        public override bool Play(float time) {
            bool ret = AnyCADPINVOKE.RigidAnimation_Play(swigCPtr, time);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void Reset() {
            AnyCADPINVOKE.RigidAnimation_Reset(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
