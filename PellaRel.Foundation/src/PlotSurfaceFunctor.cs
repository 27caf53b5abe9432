/*
 * Lets managed code supply a surface function that native plotting code evaluates at grid indices
 * and parameter values. A derived class overrides f, and the constructor registers a delegate so
 * that native calls are routed back into that override. The base f calls the native implementation
 * and wraps its result as an owned Vector3. Disposal deletes the native object at most once, and
 * only when it is owned.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class PlotSurfaceFunctor : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public PlotSurfaceFunctor(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(PlotSurfaceFunctor obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~PlotSurfaceFunctor() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_PlotSurfaceFunctor(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Returns a new Vector3 wrapper that owns the native vector it was given.
        /// </summary>
        public virtual Vector3 f(uint idxU, uint idxV, float u, float v) {
            return new Vector3(AnyCADPINVOKE.PlotSurfaceFunctor_f(swigCPtr, idxU, idxV, u, v), true);
        }

        public PlotSurfaceFunctor() : this(AnyCADPINVOKE.new_PlotSurfaceFunctor(), true) {
            // Must run after the native object exists, because the connect call passes swigCPtr.
            SwigDirectorConnect();
        }

        /// <summary>
        /// Kept in a field so the delegate handed to native code is not garbage-collected while
        /// this object is alive.
        /// </summary>
        private SwigDelegatePlotSurfaceFunctor_0 swigDelegate0;

        private void SwigDirectorConnect() {
            // A delegate is created only when a derived class overrides f. Otherwise null is
            // passed and the native side keeps its own f.
            if (SwigDerivedClassHasMethod("f", swigMethodTypes0))
                swigDelegate0 = new SwigDelegatePlotSurfaceFunctor_0(SwigDirectorMethodf);
            AnyCADPINVOKE.PlotSurfaceFunctor_director_connect(swigCPtr, swigDelegate0);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // If f is not overridden, DeclaringType is PlotSurfaceFunctor itself, and IsSubclassOf
            // returns false for a type compared with itself.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(PlotSurfaceFunctor));
            return hasDerivedMethod;
        }

        private IntPtr SwigDirectorMethodf(uint idxU, uint idxV, float u, float v) {
            // The native caller receives only the raw pointer of the Vector3 that the override
            // returned.
            return Vector3.getCPtr(f(idxU, idxV, u, v)).Handle;
        }

        /// <summary>
        /// These exact parameter types select the f overload taking (uint, uint, float, float)
        /// during the override check.
        /// </summary>
        private static Type[] swigMethodTypes0 = new Type[] { typeof(uint), typeof(uint), typeof(float), typeof(float) };
        internal delegate IntPtr SwigDelegatePlotSurfaceFunctor_0(uint idxU, uint idxV, float u, float v);
    }
}
