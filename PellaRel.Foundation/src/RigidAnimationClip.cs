/*
 * Wraps a native timed clip that has a start time, an end time and an enabled flag, with Play and
 * Reset that run natively. It is a root type with one handle and its own finalizer, and it deletes
 * the native clip at most once through Dispose. Every accessor and action rechecks for a pending
 * native exception and throws it.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class RigidAnimationClip : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Private, so derived classes cannot read or change whether this wrapper deletes the
        /// native clip.
        /// </summary>
        private bool swigCMemOwnBase;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public RigidAnimationClip(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwnBase = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(RigidAnimationClip obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~RigidAnimationClip() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwnBase) {
                        swigCMemOwnBase = false;
                        AnyCADPINVOKE.delete_RigidAnimationClip(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public RigidAnimationClip() : this(AnyCADPINVOKE.new_RigidAnimationClip__SWIG_0(), true) {
        }

        /// <summary>
        /// The managed side does not compare startTime with endTime before creating the native
        /// clip.
        /// </summary>
        public RigidAnimationClip(float startTime, float endTime) : this(AnyCADPINVOKE.new_RigidAnimationClip__SWIG_1(startTime, endTime), true) {
        }

        public float GetStartTime() {
            float ret = AnyCADPINVOKE.RigidAnimationClip_GetStartTime(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetStartTime(float val) {
            AnyCADPINVOKE.RigidAnimationClip_SetStartTime(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public float GetEndTime() {
            float ret = AnyCADPINVOKE.RigidAnimationClip_GetEndTime(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetEndTime(float val) {
            AnyCADPINVOKE.RigidAnimationClip_SetEndTime(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetEnabled() {
            bool ret = AnyCADPINVOKE.RigidAnimationClip_GetEnabled(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetEnabled(bool val) {
            AnyCADPINVOKE.RigidAnimationClip_SetEnabled(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Virtual, but this class registers no delegate with native code the way
        /// PlotSurfaceFunctor does, so native callers are not routed to a managed override.
        /// </summary>
        public virtual bool Play(float time) {
            bool ret = AnyCADPINVOKE.RigidAnimationClip_Play(swigCPtr, time);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void Reset() {
            AnyCADPINVOKE.RigidAnimationClip_Reset(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
