/*
 * Wraps a native plot range object that holds a float min, max and step. Every getter, setter and
 * query such as IsValid, GetSteps, GetRange and Contains is passed straight to a native entry
 * point. The wrapper holds only a handle and an ownership flag, and deletes the native object at
 * most once, through Dispose or the finalizer, when it owns it. None of these calls checks for a
 * pending native exception.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class PlotRange : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native object; a wrapper built over an existing pointer
        /// with false leaves that object alive.
        /// </summary>
        protected bool swigCMemOwn;

        public PlotRange(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(PlotRange obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~PlotRange() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Clearing the flag and zeroing the handle under the lock turns a second Dispose, or
            // the finalizer after an explicit Dispose, into a no-op.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_PlotRange(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Both public constructors own the native object they create, so disposing the wrapper
        /// deletes it.
        /// </summary>
        public PlotRange() : this(AnyCADPINVOKE.new_PlotRange__SWIG_0(), true) {
        }

        public PlotRange(float min, float max, float step) : this(AnyCADPINVOKE.new_PlotRange__SWIG_1(min, max, step), true) {
        }

        public float GetMin() {
            return AnyCADPINVOKE.PlotRange_GetMin(swigCPtr);
        }

        public void SetMin(float val) {
            AnyCADPINVOKE.PlotRange_SetMin(swigCPtr, val);
        }

        public float GetMax() {
            return AnyCADPINVOKE.PlotRange_GetMax(swigCPtr);
        }

        public void SetMax(float val) {
            AnyCADPINVOKE.PlotRange_SetMax(swigCPtr, val);
        }

        public float GetStep() {
            return AnyCADPINVOKE.PlotRange_GetStep(swigCPtr);
        }

        public void SetStep(float val) {
            AnyCADPINVOKE.PlotRange_SetStep(swigCPtr, val);
        }

        /// <summary>
        /// Validity, step count, span and containment are all computed natively from the current
        /// min, max and step.
        /// </summary>
        public bool IsValid() {
            return AnyCADPINVOKE.PlotRange_IsValid(swigCPtr);
        }

        public uint GetSteps() {
            return AnyCADPINVOKE.PlotRange_GetSteps(swigCPtr);
        }

        public float GetRange() {
            return AnyCADPINVOKE.PlotRange_GetRange(swigCPtr);
        }

        public bool Contains(float val) {
            return AnyCADPINVOKE.PlotRange_Contains(swigCPtr, val);
        }
    }
}
