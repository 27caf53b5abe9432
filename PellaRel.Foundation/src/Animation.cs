/*
 * Wraps a native animation whose enabled, paused and loop flags, duration, playback and reset all
 * live on the native side. Each method forwards to one native call with the stored handle, then
 * throws any exception the native code left pending. The parameterless constructor creates a
 * native object that the wrapper owns and deletes once, on Dispose or finalization. The pointer
 * constructor wraps an existing object, with ownership chosen by the caller.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation
{
    public class Animation : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Private here, so subclasses cannot change whether the native animation is deleted. It is
        /// cleared before the delete so the delete happens at most once.
        /// </summary>
        private bool swigCMemOwnBase;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Animation(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwnBase = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Animation obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Animation()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The lock, the ownership flag and the zeroed handle together ensure repeated Dispose
            // calls and a later finalizer delete the native object no more than once.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwnBase)
                    {
                        swigCMemOwnBase = false;
                        AnyCADPINVOKE.delete_Animation(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Allocates a fresh native animation and takes ownership of it, so disposing this instance
        /// frees it.
        /// </summary>
        public Animation() : this(AnyCADPINVOKE.new_Animation(), true)
        {
        }

        #region Properties

        /// <summary>
        /// Reads the flag from native code on every call; nothing is cached on the managed side.
        /// </summary>
        public bool GetEnabled()
        {
            bool ret = AnyCADPINVOKE.Animation_GetEnabled(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetEnabled(bool val)
        {
            AnyCADPINVOKE.Animation_SetEnabled(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetPaused()
        {
            bool ret = AnyCADPINVOKE.Animation_GetPaused(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPaused(bool val)
        {
            AnyCADPINVOKE.Animation_SetPaused(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetLoop()
        {
            bool ret = AnyCADPINVOKE.Animation_GetLoop(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetLoop(bool val)
        {
            AnyCADPINVOKE.Animation_SetLoop(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// No setter is exposed here, so the duration can only be read from the native object.
        /// </summary>
        public float GetDuration()
        {
            float ret = AnyCADPINVOKE.Animation_GetDuration(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Virtual so a subclass can replace it; the base forwards time and returns the native
        /// result without interpreting it.
        /// </summary>
        public virtual bool Play(float time)
        {
            bool ret = AnyCADPINVOKE.Animation_Play(swigCPtr, time);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Forwards the reset to native code and rethrows any pending native exception.
        /// </summary>
        public virtual void Reset()
        {
            AnyCADPINVOKE.Animation_Reset(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        #endregion

    }
}
