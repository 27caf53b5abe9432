/*
 * Wraps a native point cloud scene node with per-point positions, colors and normals, built from a
 * CompoundShape or from float buffers. Each PointCloud keeps two handles. The base ShapeSceneNode
 * receives an upcast pointer that it always owns, while this class keeps the derived pointer
 * together with the caller's ownership flag. Most methods call a native entry point and then
 * rethrow any exception the native layer left pending, so native errors surface as managed
 * exceptions after the call returns. Methods that return objects wrap the pointer in an owning
 * wrapper, or return null when native code gives a zero pointer.
 */
namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    public class PointCloud : ShapeSceneNode {
        private HandleRef swigCPtr;
        /// <summary>
        /// Tracks ownership of the derived pointer only; the base class tracks ownership of the
        /// upcast pointer on its own.
        /// </summary>
        private bool swigCMemOwnDerived;

        /// <summary>
        /// Hidden from editor completion. The base receives the pointer upcast to its own type and
        /// always owns it, while cMemoryOwn governs only the derived handle kept here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public PointCloud(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.PointCloud_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hides the base getCPtr, so native PointCloud calls receive the derived pointer rather
        /// than the upcast one held by the base.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public new static HandleRef getCPtr(PointCloud obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // The derived handle is released before base.Dispose, and both run under one lock,
                // so each native delete happens at most once.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        AnyCADPINVOKE.delete_PointCloud(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public static PointCloud Cast(GfxObject obj) {
            IntPtr cPtr = AnyCADPINVOKE.PointCloud_Cast(GfxObject.getCPtr(obj));
            // A zero pointer from the native cast yields null rather than a wrapper.
            PointCloud ret = (cPtr == IntPtr.Zero) ? null : new PointCloud(cPtr, true);
            // The pending check runs after the wrapper is built, so when a native error throws,
            // the new wrapper is left to its finalizer.
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike Create, this constructor wraps whatever pointer the native call returns, without
        /// a zero check.
        /// </summary>
        public PointCloud(CompoundShape shape, float pointSize) : this(AnyCADPINVOKE.new_PointCloud(CompoundShape.getCPtr(shape), pointSize), true) {
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public PointsMaterial GetMaterial() {
            IntPtr cPtr = AnyCADPINVOKE.PointCloud_GetMaterial(swigCPtr);
            // Each call builds a new owning wrapper, so two calls give two distinct managed
            // objects.
            PointsMaterial ret = (cPtr == IntPtr.Zero) ? null : new PointsMaterial(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetMaterial(PointsMaterial val) {
            AnyCADPINVOKE.PointCloud_SetMaterial(swigCPtr, PointsMaterial.getCPtr(val));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public MeshPhongMaterial GetNormalMaterial() {
            IntPtr cPtr = AnyCADPINVOKE.PointCloud_GetNormalMaterial(swigCPtr);
            MeshPhongMaterial ret = (cPtr == IntPtr.Zero) ? null : new MeshPhongMaterial(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetNormalMaterial(MeshPhongMaterial val) {
            AnyCADPINVOKE.PointCloud_SetNormalMaterial(swigCPtr, MeshPhongMaterial.getCPtr(val));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Points, colors and normals are passed as three separate buffers. Returns null when
        /// native creation gives a zero pointer.
        /// </summary>
        public static PointCloud Create(Float32Buffer points, Float32Buffer colors, Float32Buffer normals, float pointSize) {
            IntPtr cPtr = AnyCADPINVOKE.PointCloud_Create(Float32Buffer.getCPtr(points), Float32Buffer.getCPtr(colors), Float32Buffer.getCPtr(normals), pointSize);
            PointCloud ret = (cPtr == IntPtr.Zero) ? null : new PointCloud(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses the same three-buffer layout as Create to append points to the existing cloud.
        /// </summary>
        public void AddPoints(Float32Buffer points, Float32Buffer colors, Float32Buffer normals) {
            AnyCADPINVOKE.PointCloud_AddPoints(swigCPtr, Float32Buffer.getCPtr(points), Float32Buffer.getCPtr(colors), Float32Buffer.getCPtr(normals));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint GetPointCount() {
            uint ret = AnyCADPINVOKE.PointCloud_GetPointCount(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPointSize(float pointSize) {
            AnyCADPINVOKE.PointCloud_SetPointSize(swigCPtr, pointSize);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public void UseVertexColors(bool enabled) {
            AnyCADPINVOKE.PointCloud_UseVertexColors(swigCPtr, enabled);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The one-index overload addresses a point directly; the two-index overload below takes a
        /// primitive index and a point index within it.
        /// </summary>
        public void SetPosition(uint idx, Vector3 position) {
            AnyCADPINVOKE.PointCloud_SetPosition__SWIG_0(swigCPtr, idx, Vector3.getCPtr(position));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public Vector3 GetPosition(uint idx) {
            // Position, normal and color getters each wrap the native result in a new owning
            // Vector3, while the setters pass only the vector's handle.
            Vector3 ret = new Vector3(AnyCADPINVOKE.PointCloud_GetPosition__SWIG_0(swigCPtr, idx), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetNormal(uint idx, Vector3 normal) {
            AnyCADPINVOKE.PointCloud_SetNormal(swigCPtr, idx, Vector3.getCPtr(normal));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public Vector3 GetNormal(uint idx) {
            Vector3 ret = new Vector3(AnyCADPINVOKE.PointCloud_GetNormal(swigCPtr, idx), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPosition(uint primitiveIdx, uint pointIdx, Vector3 position) {
            AnyCADPINVOKE.PointCloud_SetPosition__SWIG_1(swigCPtr, primitiveIdx, pointIdx, Vector3.getCPtr(position));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public Vector3 GetPosition(uint primitiveIdx, uint pointIdx) {
            Vector3 ret = new Vector3(AnyCADPINVOKE.PointCloud_GetPosition__SWIG_1(swigCPtr, primitiveIdx, pointIdx), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetColor(uint idx, Vector3 color) {
            AnyCADPINVOKE.PointCloud_SetColor(swigCPtr, idx, Vector3.getCPtr(color));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public Vector3 GetColor(uint idx) {
            Vector3 ret = new Vector3(AnyCADPINVOKE.PointCloud_GetColor(swigCPtr, idx), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Exposed on its own; none of the position, normal or color setters here call it.
        /// </summary>
        public void UpdateBoundingBox() {
            AnyCADPINVOKE.PointCloud_UpdateBoundingBox(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns a SceneNode wrapper, not a PointCloud, so PointCloud methods cannot be called on
        /// the result without a cast.
        /// </summary>
        public override SceneNode Clone() {
            IntPtr cPtr = AnyCADPINVOKE.PointCloud_Clone(swigCPtr);
            SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
