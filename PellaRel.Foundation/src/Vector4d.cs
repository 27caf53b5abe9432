/*
 * Wraps a native four-component double vector whose x, y, z and w properties each forward one get
 * or set to the object behind swigCPtr. The allocating constructors and clone produce owned
 * objects that are deleted on Dispose or finalization, while the IntPtr constructor follows its
 * cMemoryOwn flag. applyMatrix4 passes a Matrix4d's handle to native code and then rethrows any
 * pending native exception.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class Vector4d : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        public Vector4d(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public static HandleRef getCPtr(Vector4d obj) {
            if (obj != null) { return obj.swigCPtr; } else { return new HandleRef(null, IntPtr.Zero); }
        }
        ~Vector4d() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Deletes only when owned, then zeroes the handle either way, so later Dispose calls and
        /// the finalizer do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_Vector4d(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public Vector4d() : this(AnyCADPINVOKE.new_Vector4d__SWIG_0(), true) {
        }

        public Vector4d(double scalar) : this(AnyCADPINVOKE.new_Vector4d__SWIG_1(scalar), true) {
        }

        public Vector4d(double a, double b, double c, double d) : this(AnyCADPINVOKE.new_Vector4d__SWIG_2(a, b, c, d), true) {
        }

        /// <summary>
        /// Values are never cached; each get or set is a fresh native call.
        /// </summary>
        public double x {
            set {
                AnyCADPINVOKE.Vector4d_x_set(swigCPtr, value);
            } 
            get {
                double ret = AnyCADPINVOKE.Vector4d_x_get(swigCPtr);
                return ret;
            } 
        }

        public double y {
            set {
                AnyCADPINVOKE.Vector4d_y_set(swigCPtr, value);
            } 
            get {
                double ret = AnyCADPINVOKE.Vector4d_y_get(swigCPtr);
                return ret;
            } 
        }

        public double z {
            set {
                AnyCADPINVOKE.Vector4d_z_set(swigCPtr, value);
            } 
            get {
                double ret = AnyCADPINVOKE.Vector4d_z_get(swigCPtr);
                return ret;
            } 
        }

        public double w {
            set {
                AnyCADPINVOKE.Vector4d_w_set(swigCPtr, value);
            } 
            get {
                double ret = AnyCADPINVOKE.Vector4d_w_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// Wraps the returned pointer with ownership true, so the clone must be disposed on its
        /// own, separately from this wrapper.
        /// </summary>
        public Vector4d clone() {
            Vector4d ret = new Vector4d(AnyCADPINVOKE.Vector4d_clone(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Returns nothing, so any effect stays on the native side; a native error surfaces here as
        /// a managed exception once the call returns.
        /// </summary>
        public void applyMatrix4(Matrix4d trf) {
            AnyCADPINVOKE.Vector4d_applyMatrix4(swigCPtr, Matrix4d.getCPtr(trf));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
