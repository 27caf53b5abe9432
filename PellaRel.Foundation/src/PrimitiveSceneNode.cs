/*
 * Managed wrapper for a native scene node that draws one primitive shape or a buffer geometry with
 * a material. It mirrors the two-handle pattern of other derived wrappers: the base SceneNode owns
 * an upcast pointer, and this class keeps the derived pointer with its own ownership flag. Two
 * constructors throw on native errors, while static Cast and Create return null when native code
 * yields a zero pointer. Getters wrap returned pointers in new owning wrappers, and Clone returns
 * a base SceneNode wrapper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation
{
    public class PrimitiveSceneNode : SceneNode
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Ownership of the derived pointer only; the base keeps its own flag for the upcast
        /// pointer.
        /// </summary>
        private bool swigCMemOwnDerived;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public PrimitiveSceneNode(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.PrimitiveSceneNode_SWIGSmartPtrUpcast(cPtr), true)
        {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(PrimitiveSceneNode obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Frees and zeroes the derived pointer, then disposes the base inside the same lock;
        /// cleared flag and handle make repeat calls no-ops.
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
                        AnyCADPINVOKE.delete_PrimitiveSceneNode(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public static PrimitiveSceneNode Cast(GfxObject obj)
        {
            // Returns null when native code gives back a zero pointer; otherwise the new wrapper
            // owns the result.
            IntPtr cPtr = AnyCADPINVOKE.PrimitiveSceneNode_Cast(GfxObject.getCPtr(obj));
            PrimitiveSceneNode ret = (cPtr == IntPtr.Zero) ? null : new PrimitiveSceneNode(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A null shape is passed as a zero pointer; native errors are rethrown after the wrapper
        /// has already stored the returned pointer.
        /// </summary>
        public PrimitiveSceneNode(PrimitiveShape shape) : this(AnyCADPINVOKE.new_PrimitiveSceneNode__SWIG_0(PrimitiveShape.getCPtr(shape)), true)
        {
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public PrimitiveSceneNode(BufferGeometry shape, MaterialInstance material) : this(AnyCADPINVOKE.new_PrimitiveSceneNode__SWIG_1(BufferGeometry.getCPtr(shape), MaterialInstance.getCPtr(material)), true)
        {
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public PrimitiveShape GetPrimitive()
        {
            IntPtr cPtr = AnyCADPINVOKE.PrimitiveSceneNode_GetPrimitive(swigCPtr);
            PrimitiveShape ret = (cPtr == IntPtr.Zero) ? null : new PrimitiveShape(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike the matching constructor, a zero pointer from native code gives null instead of a
        /// wrapper around a null handle.
        /// </summary>
        public static PrimitiveSceneNode Create(BufferGeometry shape, MaterialInstance material)
        {
            IntPtr cPtr = AnyCADPINVOKE.PrimitiveSceneNode_Create(BufferGeometry.getCPtr(shape), MaterialInstance.getCPtr(material));
            PrimitiveSceneNode ret = (cPtr == IntPtr.Zero) ? null : new PrimitiveSceneNode(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public MaterialInstance GetMaterial()
        {
            IntPtr cPtr = AnyCADPINVOKE.PrimitiveSceneNode_GetMaterial(swigCPtr);
            // The result is wrapped as the base MaterialInstance type even if the native material
            // is a more specific kind.
            MaterialInstance ret = (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetMaterial(MaterialInstance material)
        {
            // A null material becomes a zero pointer; how native code treats it shows up only
            // through the pending-exception check.
            AnyCADPINVOKE.PrimitiveSceneNode_SetMaterial(swigCPtr, MaterialInstance.getCPtr(material));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetPrimitive(PrimitiveShape shape)
        {
            AnyCADPINVOKE.PrimitiveSceneNode_SetPrimitive(swigCPtr, PrimitiveShape.getCPtr(shape));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetGeometry(BufferGeometry geometry)
        {
            // Takes a BufferGeometry, while SetPrimitive takes a PrimitiveShape; both forward to
            // separate native calls.
            AnyCADPINVOKE.PrimitiveSceneNode_SetGeometry(swigCPtr, BufferGeometry.getCPtr(geometry));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public override SceneNode Clone()
        {
            IntPtr cPtr = AnyCADPINVOKE.PrimitiveSceneNode_Clone(swigCPtr);
            // The clone is wrapped as a plain SceneNode, so members declared here are not
            // reachable through the returned object.
            SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Virtual so subclasses may override; the base version just forwards to native code and
        /// rethrows any pending exception.
        /// </summary>
        public virtual void UpdateBoundingBox()
        {
            AnyCADPINVOKE.PrimitiveSceneNode_UpdateBoundingBox(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
