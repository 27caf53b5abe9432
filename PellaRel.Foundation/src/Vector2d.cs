/*
 * Wraps a native two-component double vector. x and y forward every get and set to the native
 * object behind swigCPtr, with nothing cached in managed memory. The allocating constructors
 * create objects this wrapper owns and deletes on Dispose or finalization, while the IntPtr
 * constructor takes ownership only as its flag says.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class Vector2d : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        public Vector2d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public static HandleRef getCPtr(Vector2d obj) {
            if (obj != null) { return obj.swigCPtr; } else { return new HandleRef(null, IntPtr.Zero); }
        }
        ~Vector2d() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Deletes only when owned, then zeroes the handle either way, so disposing twice or
        /// finalizing after Dispose does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_Vector2d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public Vector2d() : this(AnyCADPINVOKE.new_Vector2d__SWIG_0(), true) {
        }

        public Vector2d(double scalar) : this(AnyCADPINVOKE.new_Vector2d__SWIG_1(scalar), true) {
        }

        public Vector2d(double a, double b) : this(AnyCADPINVOKE.new_Vector2d__SWIG_2(a, b), true) {
        }

        /// <summary>
        /// Each get or set is a separate native call on the current handle.
        /// </summary>
        public double x {
            set {
                AnyCADPINVOKE.Vector2d_x_set(swigCPtr, value);
            } 
            get {
                double ret = AnyCADPINVOKE.Vector2d_x_get(swigCPtr);
                return ret;
            } 
        }

        public double y {
            set {
                AnyCADPINVOKE.Vector2d_y_set(swigCPtr, value);
            } 
            get {
                double ret = AnyCADPINVOKE.Vector2d_y_get(swigCPtr);
                return ret;
            } 
        }

    }
}
