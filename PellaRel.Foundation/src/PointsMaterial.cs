/*
 * Managed wrapper for a native points material, adding point style, size, textures and flags on
 * top of MaterialInstance. The constructor gives the base class an upcast pointer that the base
 * always owns, and keeps the derived pointer with its own ownership flag. Dispose frees the
 * derived part and then runs the base disposal inside the same lock. The static Cast and Create
 * return null when native code yields a zero pointer, and every setter and getter forwards to the
 * P/Invoke layer and rethrows any pending native exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation
{
    public class PointsMaterial : MaterialInstance
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Ownership of the derived pointer only; the base class tracks ownership of the upcast
        /// pointer separately.
        /// </summary>
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base receives the upcast pointer with ownership fixed at true, whatever cMemoryOwn
        /// says; cMemoryOwn only governs the derived pointer held here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PointsMaterial(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.PointsMaterial_SWIGSmartPtrUpcast(cPtr), true)
        {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(PointsMaterial obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The derived pointer is released and zeroed first, then base.Dispose runs while the lock
        /// is still held, so both levels are torn down together. Repeat calls skip the delete
        /// because the flag and handle are already cleared.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwnDerived)
                    {
                        swigCMemOwnDerived = false;
                        AnyCADPINVOKE.delete_PointsMaterial(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public static PointsMaterial Cast(GfxObject obj)
        {
            // A null obj becomes a zero pointer; a zero result means no PointsMaterial was
            // produced and yields null.
            IntPtr cPtr = AnyCADPINVOKE.PointsMaterial_Cast(GfxObject.getCPtr(obj));
            PointsMaterial ret = (cPtr == IntPtr.Zero) ? null : new PointsMaterial(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static PointsMaterial Create(string templateName)
        {
            // The string is marshalled to native code; a null or unknown template is handled on
            // the native side and shows up as null or a rethrown exception.
            IntPtr cPtr = AnyCADPINVOKE.PointsMaterial_Create(templateName);
            PointsMaterial ret = (cPtr == IntPtr.Zero) ? null : new PointsMaterial(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPointStyle(EnumPointStyle style)
        {
            // The enum crosses the boundary as its int value, so the enum values must match the
            // native ones.
            AnyCADPINVOKE.PointsMaterial_SetPointStyle(swigCPtr, (int)style);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetPointTexture(string fileName)
        {
            AnyCADPINVOKE.PointsMaterial_SetPointTexture(swigCPtr, fileName);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetColorMap(Texture map)
        {
            AnyCADPINVOKE.PointsMaterial_SetColorMap(swigCPtr, Texture.getCPtr(map));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public Texture GetColorMap()
        {
            IntPtr cPtr = AnyCADPINVOKE.PointsMaterial_GetColorMap(swigCPtr);
            // Each call builds a new owning wrapper, so two calls give two distinct Texture
            // objects for the same native texture; null means no color map is set.
            Texture ret = (cPtr == IntPtr.Zero) ? null : new Texture(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAlphaMap(Texture map)
        {
            AnyCADPINVOKE.PointsMaterial_SetAlphaMap(swigCPtr, Texture.getCPtr(map));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public Texture GetAlphaMap()
        {
            IntPtr cPtr = AnyCADPINVOKE.PointsMaterial_GetAlphaMap(swigCPtr);
            // Same handling as GetColorMap: null for a zero pointer, otherwise a fresh owning
            // wrapper.
            Texture ret = (cPtr == IntPtr.Zero) ? null : new Texture(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPointSize(float val)
        {
            // The float is passed unchanged; no range check is made on the managed side.
            AnyCADPINVOKE.PointsMaterial_SetPointSize(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public float GetPointSize()
        {
            float ret = AnyCADPINVOKE.PointsMaterial_GetPointSize(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetSizeAttenuation(bool val)
        {
            AnyCADPINVOKE.PointsMaterial_SetSizeAttenuation(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetSizeAttenuation()
        {
            bool ret = AnyCADPINVOKE.PointsMaterial_GetSizeAttenuation(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetMorphTargets(bool val)
        {
            AnyCADPINVOKE.PointsMaterial_SetMorphTargets(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool GetMorphTargets()
        {
            bool ret = AnyCADPINVOKE.PointsMaterial_GetMorphTargets(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
