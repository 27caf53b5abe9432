/*
 * Wraps two native geometry builders. Each keeps a HandleRef to a native object and a flag saying
 * whether the wrapper owns it. Their static methods pass the handles of their TopoShape or
 * TopoShapeList arguments to a native call. Any non-zero result is wrapped in a new owning
 * TopoShape, and then any exception the native side left pending is thrown. Disposal, whether
 * explicit or by finalizer, deletes an owned native object at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation
{
    public class AdvSketchBuilder : IDisposable
    {
        /// <summary>
        /// Handle to the native object. The HandleRef pairs it with this wrapper, so the wrapper
        /// stays reachable during any native call that uses it. It is reset to a zero handle on
        /// disposal.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when disposal must delete the native object; false for wrappers over memory owned
        /// elsewhere.
        /// </summary>
        protected bool swigCMemOwn;

        public AdvSketchBuilder(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass this object to native calls; a null argument becomes a zero
        /// handle instead of throwing.
        /// </summary>
        public static HandleRef getCPtr(AdvSketchBuilder obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~AdvSketchBuilder()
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
            // Locking on the wrapper keeps two threads calling Dispose at once from both reaching
            // the delete.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is cleared before the delete and the handle is zeroed after
                        // it, so any later Dispose or finalizer run does nothing.
                        swigCMemOwn = false;
                        global::PellaRel.Foundation.AnyCADPINVOKE.delete_AdvSketchBuilder(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public static TopoShape MakeClosedWire(TopoShape wire, bool fixGap)
        {
            IntPtr cPtr = global::PellaRel.Foundation.AnyCADPINVOKE.AdvSketchBuilder_MakeClosedWire(TopoShape.getCPtr(wire), fixGap);
            // The returned shape owns its native memory and is deleted when disposed or finalized;
            // a zero pointer yields null.
            TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
            // This check runs after wrapping, so if a pending native exception is thrown here, the
            // shape just built is left to its finalizer.
            if (global::PellaRel.Foundation.AnyCADPINVOKE.SWIGPendingException.Pending) throw global::PellaRel.Foundation.AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }

    public class AdvSurfaceBuilder : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public AdvSurfaceBuilder(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(AdvSurfaceBuilder obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~AdvSurfaceBuilder()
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
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        global::PellaRel.Foundation.AnyCADPINVOKE.delete_AdvSurfaceBuilder(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public static TopoShape MakeNetworkSurface(TopoShapeList profiles, TopoShapeList guides, double spatialTol)
        {
            // Profiles and guides are passed by handle, and a null list goes as a zero handle.
            // spatialTol is forwarded unchanged.
            IntPtr cPtr = global::PellaRel.Foundation.AnyCADPINVOKE.AdvSurfaceBuilder_MakeNetworkSurface(TopoShapeList.getCPtr(profiles), TopoShapeList.getCPtr(guides), spatialTol);
            TopoShape ret = (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
            if (global::PellaRel.Foundation.AnyCADPINVOKE.SWIGPendingException.Pending) throw global::PellaRel.Foundation.AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
