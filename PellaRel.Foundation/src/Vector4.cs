/*
 * Wraps a native four-component float vector whose x, y, z and w properties each forward one get
 * or set to the object behind swigCPtr. Objects made by the allocating constructors and by clone
 * are owned and deleted on Dispose or finalization, while the IntPtr constructor takes ownership
 * only as its flag says. applyMatrix4 hands a Matrix4's handle to native code and rethrows any
 * exception left pending there.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class Vector4 : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        public Vector4(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public static HandleRef getCPtr(Vector4 obj) {
            if (obj != null) { return obj.swigCPtr; } else { return new HandleRef(null, IntPtr.Zero); }
        }
        ~Vector4() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Deletes only when owned and zeroes the handle each time, so a second Dispose or a
        /// finalizer after Dispose finds nothing to free.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_Vector4(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public Vector4() : this(AnyCADPINVOKE.new_Vector4__SWIG_0(), true) {
        }

        public Vector4(float scalar) : this(AnyCADPINVOKE.new_Vector4__SWIG_1(scalar), true) {
        }

        public Vector4(float a, float b, float c, float d) : this(AnyCADPINVOKE.new_Vector4__SWIG_2(a, b, c, d), true) {
        }

        /// <summary>
        /// Each of x, y, z and w is one native call per get or set; reading all four takes four
        /// calls.
        /// </summary>
        public float x {
            set {
                AnyCADPINVOKE.Vector4_x_set(swigCPtr, value);
            } 
            get {
                float ret = AnyCADPINVOKE.Vector4_x_get(swigCPtr);
                return ret;
            } 
        }

        public float y {
            set {
                AnyCADPINVOKE.Vector4_y_set(swigCPtr, value);
            } 
            get {
                float ret = AnyCADPINVOKE.Vector4_y_get(swigCPtr);
                return ret;
            } 
        }

        public float z {
            set {
                AnyCADPINVOKE.Vector4_z_set(swigCPtr, value);
            } 
            get {
                float ret = AnyCADPINVOKE.Vector4_z_get(swigCPtr);
                return ret;
            } 
        }

        public float w {
            set {
                AnyCADPINVOKE.Vector4_w_set(swigCPtr, value);
            } 
            get {
                float ret = AnyCADPINVOKE.Vector4_w_get(swigCPtr);
                return ret;
            } 
        }

        /// <summary>
        /// The pointer from the native clone is wrapped with ownership true, so the returned
        /// wrapper deletes that object when disposed, whatever happens to this one.
        /// </summary>
        public Vector4 clone() {
            Vector4 ret = new Vector4(AnyCADPINVOKE.Vector4_clone(swigCPtr), true);
            return ret;
        }

        /// <summary>
        /// Returns nothing, so any effect stays on the native side; a native error is rethrown here
        /// as a managed exception.
        /// </summary>
        public void applyMatrix4(Matrix4 trf) {
            AnyCADPINVOKE.Vector4_applyMatrix4(swigCPtr, Matrix4.getCPtr(trf));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

    }
}
