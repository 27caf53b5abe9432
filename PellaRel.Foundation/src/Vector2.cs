/*
 * Wraps a native two-component float vector. x and y read and write the native fields through
 * swigCPtr, so no value is cached in managed memory. The three allocating constructors create
 * native objects this wrapper owns and deletes on Dispose or finalization, while the IntPtr
 * constructor follows its cMemoryOwn flag.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class Vector2 : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        public Vector2(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        public static HandleRef getCPtr(Vector2 obj) {
            if (obj != null) { return obj.swigCPtr; } else { return new HandleRef(null, IntPtr.Zero); }
        }
        ~Vector2() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Deletes only when owned and zeroes the handle every time, so repeated Dispose calls and
        /// a later finalizer do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_Vector2(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public Vector2() : this(AnyCADPINVOKE.new_Vector2__SWIG_0(), true) {
        }

        public Vector2(float scalar) : this(AnyCADPINVOKE.new_Vector2__SWIG_1(scalar), true) {
        }

        public Vector2(float a, float b) : this(AnyCADPINVOKE.new_Vector2__SWIG_2(a, b), true) {
        }

        /// <summary>
        /// Each access is its own native call, so reading both x and y costs two calls.
        /// </summary>
        public float x {
            set {
                AnyCADPINVOKE.Vector2_x_set(swigCPtr, value);
            } 
            get {
                float ret = AnyCADPINVOKE.Vector2_x_get(swigCPtr);
                return ret;
            } 
        }

        public float y {
            set {
                AnyCADPINVOKE.Vector2_y_set(swigCPtr, value);
            } 
            get {
                float ret = AnyCADPINVOKE.Vector2_y_get(swigCPtr);
                return ret;
            } 
        }

    }
}
