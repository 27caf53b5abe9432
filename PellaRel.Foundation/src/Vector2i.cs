/*
 * Wraps a native two-component int vector. x and y forward every get and set straight to the
 * native object behind swigCPtr, so no copy is held in managed memory. Objects from the three
 * allocating constructors are owned and deleted on Dispose or finalization, while the IntPtr
 * constructor follows its cMemoryOwn flag.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class Vector2i : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        public Vector2i(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public static HandleRef getCPtr(Vector2i obj) {
            if (obj != null) { return obj.swigCPtr; } else { return new HandleRef(null, IntPtr.Zero); }
        }
        ~Vector2i() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so
        /// the delete runs at most once.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_Vector2i(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public Vector2i() : this(AnyCADPINVOKE.new_Vector2i__SWIG_0(), true) {
        }

        public Vector2i(int scalar) : this(AnyCADPINVOKE.new_Vector2i__SWIG_1(scalar), true) {
        }

        public Vector2i(int a, int b) : this(AnyCADPINVOKE.new_Vector2i__SWIG_2(a, b), true) {
        }

        /// <summary>
        /// Every access crosses into native code, one call per get or set.
        /// </summary>
        public int x {
            set {
                AnyCADPINVOKE.Vector2i_x_set(swigCPtr, value);
            } 
            get {
                int ret = AnyCADPINVOKE.Vector2i_x_get(swigCPtr);
                return ret;
            } 
        }

        public int y {
            set {
                AnyCADPINVOKE.Vector2i_y_set(swigCPtr, value);
            } 
            get {
                int ret = AnyCADPINVOKE.Vector2i_y_get(swigCPtr);
                return ret;
            } 
        }

    }
}
