namespace PellaRel.Foundation
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Surface curvature computer
    /// </summary>
    public class SurfaceCurvature : IDisposable
    {
        /// <summary>
        /// Native object handle; HandleRef keeps this wrapper reachable for the length of each
        /// native call, so the finalizer cannot free the object mid-call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True means Dispose deletes the native object; false means it belongs to someone else and
        /// is only forgotten.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer; pass cMemoryOwn true only when nobody else will delete the
        /// object, or it is freed twice.
        /// </summary>
        public SurfaceCurvature(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(SurfaceCurvature obj)
        {
            // A null wrapper becomes a zero handle, so the native side receives a null pointer
            // instead of a NullReferenceException being thrown here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~SurfaceCurvature()
        {
            // Finalizer path: disposing is false, but an owned native object is still deleted
            // here.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // The native object is already released, so the finalizer is not needed and must not
            // run again.
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Serialises concurrent Dispose calls on this instance so the delete below runs at
            // most once.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is cleared before the delete, so a repeated Dispose can never
                        // delete the same pointer again.
                        swigCMemOwn = false;
                        AnyCADPINVOKE.delete_SurfaceCurvature(swigCPtr);
                    }
                    // The handle is zeroed even when not owned; later calls then pass a null
                    // pointer.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public SurfaceCurvature(GRepShape shape) : this(AnyCADPINVOKE.new_SurfaceCurvature(GRepShape.getCPtr(shape)), true)
        {
            // A native exception raised during construction surfaces here, after the wrapper
            // already owns whatever pointer came back.
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetMinValue()
        {
            double ret = AnyCADPINVOKE.SurfaceCurvature_GetMinValue(swigCPtr);
            return ret;
        }

        public double GetMaxValue()
        {
            double ret = AnyCADPINVOKE.SurfaceCurvature_GetMaxValue(swigCPtr);
            return ret;
        }

        public GRepShape GetShape()
        {
            IntPtr cPtr = AnyCADPINVOKE.SurfaceCurvature_GetShape(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new GRepShape(cPtr, true);
        }

        public DoubleList GetValues()
        {
            // Created with ownership false: disposing the returned list never frees these values;
            // their memory stays with the native side.
            DoubleList ret = new DoubleList(AnyCADPINVOKE.SurfaceCurvature_GetValues(swigCPtr), false);
            return ret;
        }

        public bool Compute(uint faceIndex, EnumCurvatureType type)
        {
            // The enum goes across as its integer value, so reordering EnumCurvatureType members
            // changes which curvature the native side computes.
            bool ret = AnyCADPINVOKE.SurfaceCurvature_Compute(swigCPtr, faceIndex, (int)type);
            return ret;
        }
    }

    /// <summary>
    /// Surface tool
    /// </summary>
    public class SurfacePointsTool : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public SurfacePointsTool(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(SurfacePointsTool obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~SurfacePointsTool()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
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
                        AnyCADPINVOKE.delete_SurfacePointsTool(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Gets the tolerance
        /// </summary>
        public static double GetTolerance()
        {
            // Static: the tolerance is process-wide, not per instance.
            double ret = AnyCADPINVOKE.SurfacePointsTool_GetTolerance();
            return ret;
        }

        /// <summary>
        /// Sets the tolerance
        /// </summary>
        public static void SetTolerance(double tol)
        {
            // Changes the tolerance for every later call in the process, including calls made from
            // other threads.
            AnyCADPINVOKE.SurfacePointsTool_SetTolerance(tol);
        }

        /// <summary>
        /// Computes the min distance of points to a surface
        /// </summary>
        /// <param name="face">the surface</param>
        /// <param name="points">the points</param>
        /// <param name="threadCount">the threadCount</param>
        public static DoubleList ComputeMinDistance(TopoShape face, GPntList points, int threadCount)
        {
            // The caller's wrapper owns the result; disposing it frees the native list.
            DoubleList ret = new DoubleList(AnyCADPINVOKE.SurfacePointsTool_ComputeMinDistance__SWIG_0(TopoShape.getCPtr(face), GPntList.getCPtr(points), threadCount), true);
            // If a native exception is pending, the list wrapper created above is dropped and left
            // for its finalizer.
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Computes the min distance of points to a surface
        /// </summary>
        /// <param name="face">the surface</param>
        /// <param name="points">the points</param>
        public static DoubleList ComputeMinDistance(TopoShape face, GPntList points)
        {
            // Same as the overload above, without passing a thread count to the native side.
            DoubleList ret = new DoubleList(AnyCADPINVOKE.SurfacePointsTool_ComputeMinDistance__SWIG_1(TopoShape.getCPtr(face), GPntList.getCPtr(points)), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Computes the points of specific face with specific step for u and v
        /// </summary>
        /// <param name="face">the surface</param>
        /// <param name="stepU">the step value for u</param>
        /// <param name="stepV">the step value for v</param>
        /// <param name="thread">the thread count</param>
        /// <param name="discretisation">the discretisation value</param>
        public static GPntList ComputePointsByStep(TopoShape face, double stepU, double stepV, int thread, uint discretisation)
        {
            // The result is owned by the returned wrapper; the overloads below omit trailing
            // arguments.
            GPntList ret = new GPntList(AnyCADPINVOKE.SurfacePointsTool_ComputePointsByStep__SWIG_0(TopoShape.getCPtr(face), stepU, stepV, thread, discretisation), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Computes the points of specific face with specific step for u and v
        /// </summary>
        /// <param name="face">the surface</param>
        /// <param name="stepU">the step value for u</param>
        /// <param name="stepV">the step value for v</param>
        /// <param name="thread">the thread count</param>
        public static GPntList ComputePointsByStep(TopoShape face, double stepU, double stepV, int thread)
        {
            GPntList ret = new GPntList(AnyCADPINVOKE.SurfacePointsTool_ComputePointsByStep__SWIG_1(TopoShape.getCPtr(face), stepU, stepV, thread), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Computes the points of specific face with specific step for u and v
        /// </summary>
        /// <param name="face">the surface</param>
        /// <param name="stepU">the step value for u</param>
        /// <param name="stepV">the step value for v</param>
        public static GPntList ComputePointsByStep(TopoShape face, double stepU, double stepV)
        {
            GPntList ret = new GPntList(AnyCADPINVOKE.SurfacePointsTool_ComputePointsByStep__SWIG_2(TopoShape.getCPtr(face), stepU, stepV), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Computes the points of specific face with specific count for u and v
        /// </summary>
        /// <param name="face">the surface</param>
        /// <param name="countU">the count for u</param>
        /// <param name="countV">the count for v</param>
        /// <param name="thread">the thread count</param>
        /// <param name="discretisation">the discretisation value</param>
        public static GPntList ComputePoints(TopoShape face, uint countU, uint countV, int thread, uint discretisation)
        {
            // countU and countV are unsigned, so negative counts cannot be passed; the result is
            // owned by the returned wrapper.
            GPntList ret = new GPntList(AnyCADPINVOKE.SurfacePointsTool_ComputePoints__SWIG_0(TopoShape.getCPtr(face), countU, countV, thread, discretisation), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Computes the points of specific face with specific count for u and v
        /// </summary>
        /// <param name="face">the surface</param>
        /// <param name="countU">the count for u</param>
        /// <param name="countV">the count for v</param>
        /// <param name="thread">the thread count</param>
        public static GPntList ComputePoints(TopoShape face, uint countU, uint countV, int thread)
        {
            GPntList ret = new GPntList(AnyCADPINVOKE.SurfacePointsTool_ComputePoints__SWIG_1(TopoShape.getCPtr(face), countU, countV, thread), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Computes the points of specific face with specific count for u and v
        /// </summary>
        /// <param name="face">the surface</param>
        /// <param name="countU">the count for u</param>
        /// <param name="countV">the count for v</param>
        public static GPntList ComputePoints(TopoShape face, uint countU, uint countV)
        {
            GPntList ret = new GPntList(AnyCADPINVOKE.SurfacePointsTool_ComputePoints__SWIG_2(TopoShape.getCPtr(face), countU, countV), true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

    /// <summary>
    /// Not referenced in these files.
    /// </summary>
    public enum EnumDHComputeMethod
    {
        Standard_DH,
        Modified_DH,
    }

    /// <summary>
    /// Member names double as the strings stored in Link.Type, so renaming one breaks templates
    /// that hold the old name.
    /// </summary>
    public enum EnumRobotJointType
    {
        Fixed,
        Revolute,
        Prismatic,
    }

    /// <summary>
    /// transform widget
    /// </summary>
    public class TransformWidget : FrameWidget
    {
        /// <summary>
        /// This class keeps its own handle; the base class holds the upcast pointer separately.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Separate from the base class's ownership flag; each flag governs only its own handle.
        /// </summary>
        private bool swigCMemOwnDerived;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public TransformWidget(IntPtr cPtr, bool cMemoryOwn) : base(AnyCADPINVOKE.TransformWidget_SWIGSmartPtrUpcast(cPtr), true)
        {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(TransformWidget obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Releases the derived handle first, then the base handle, both under one lock.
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
                        AnyCADPINVOKE.delete_TransformWidget(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs even when the derived handle is already zero, so the base handle is
                // released on every Dispose.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// cast from object
        /// </summary>
        /// <param name="obj">the obj</param>
        public static TransformWidget Cast(GfxObject obj)
        {
            IntPtr cPtr = AnyCADPINVOKE.TransformWidget_Cast(GfxObject.getCPtr(obj));
            // A zero pointer from the native cast yields null, so callers must check for null
            // before use.
            TransformWidget ret = (cPtr == IntPtr.Zero) ? null : new TransformWidget(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// offset for rotation pivot center
        /// </summary>
        public Vector3 GetOffset()
        {
            // Not owned: the vector's memory stays with the native widget and is never freed
            // through this wrapper.
            Vector3 ret = new Vector3(AnyCADPINVOKE.TransformWidget_GetOffset(swigCPtr), false);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// the root node
        /// </summary>
        public GroupSceneNode GetNodes()
        {
            IntPtr cPtr = AnyCADPINVOKE.TransformWidget_GetNodes(swigCPtr);
            // The returned node wrapper owns its pointer; a zero pointer yields null.
            GroupSceneNode ret = (cPtr == IntPtr.Zero) ? null : new GroupSceneNode(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// the world X direction
        /// </summary>
        public Vector3 GetXDirection()
        {
            // Not owned, like GetOffset.
            Vector3 ret = new Vector3(AnyCADPINVOKE.TransformWidget_GetXDirection(swigCPtr), false);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// creates with size value
        /// </summary>
        /// <param name="size">the size value</param>
        public static TransformWidget Create(float size)
        {
            IntPtr cPtr = AnyCADPINVOKE.TransformWidget_Create(size);
            // A zero pointer yields null; unlike most members, this one does not check for a
            // pending native exception.
            return (cPtr == IntPtr.Zero) ? null : new TransformWidget(cPtr, true);
        }

        /// <summary>
        /// initializes
        /// </summary>
        /// <param name="frame">the frame</param>
        public override void Initialize(Matrix4 frame)
        {
            AnyCADPINVOKE.TransformWidget_Initialize(swigCPtr, Matrix4.getCPtr(frame));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// sets drag grip
        /// </summary>
        /// <param name="id">the grip id</param>
        public override void SetDragGrip(ulong id)
        {
            AnyCADPINVOKE.TransformWidget_SetDragGrip(swigCPtr, id);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// begins drag
        /// </summary>
        public override bool BeginDrag()
        {
            bool ret = AnyCADPINVOKE.TransformWidget_BeginDrag(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// dragging.
        /// </summary>
        public override bool Dragging(Ray pick)
        {
            // Called with each new pick ray between BeginDrag and EndDrag.
            bool ret = AnyCADPINVOKE.TransformWidget_Dragging(swigCPtr, Ray.getCPtr(pick));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// ends dragging.
        /// </summary>
        public override void EndDrag()
        {
            AnyCADPINVOKE.TransformWidget_EndDrag(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// sets value for translation or rotation
        /// </summary>
        public override bool SetValue(double val)
        {
            // The same value is read as a length or an angle, depending on the widget's current
            // drag state on the native side.
            bool ret = AnyCADPINVOKE.TransformWidget_SetValue(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// translates to the world X direction
        /// </summary>
        /// <param name="length">the length to translation</param>
        public bool Translate(float length)
        {
            bool ret = AnyCADPINVOKE.TransformWidget_Translate(swigCPtr, length);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// rotates to the world X direction
        /// </summary>
        /// <param name="angle">the angle to rotation</param>
        public bool Rotate(float angle)
        {
            bool ret = AnyCADPINVOKE.TransformWidget_Rotate(swigCPtr, angle);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TransformWidget CloneTransformWidget()
        {
            IntPtr cPtr = AnyCADPINVOKE.TransformWidget_CloneTransformWidget(swigCPtr);
            // Keeps the TransformWidget type; use this when the widget members are needed on the
            // copy.
            TransformWidget ret = (cPtr == IntPtr.Zero) ? null : new TransformWidget(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Copy
        /// </summary>
        public override SceneNode Clone()
        {
            IntPtr cPtr = AnyCADPINVOKE.TransformWidget_Clone(swigCPtr);
            // Wraps the copy as a plain SceneNode, so TransformWidget members are reachable only
            // through Cast.
            SceneNode ret = (cPtr == IntPtr.Zero) ? null : new SceneNode(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

    /// <summary>
    /// delegate PlotSurface
    /// </summary>
    /// <param name="idxU">X</param>
    /// <param name="idxV">Y</param>
    /// <param name="u">X</param>
    /// <param name="v">Y</param>
    public delegate GPnt PlotSurfaceFunc(uint idxU, uint idxV, double u, double v);

    /// <summary>
    /// colormap
    /// </summary>
    public enum EnumSystemColorMap
    {
        Rainbow,
        Cooltowarm,
        Blackbody,
        Grayscale
    };

    /// <summary>
    /// WireTreeBuilder
    /// </summary>
    public class WireTreeBuilder : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public WireTreeBuilder(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(WireTreeBuilder obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~WireTreeBuilder()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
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
                        AnyCADPINVOKE.delete_WireTreeBuilder(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// constructor.
        /// </summary>
        public WireTreeBuilder() : this(AnyCADPINVOKE.new_WireTreeBuilder(), true)
        {
        }

        /// <summary>
        /// initializes with compound shape
        /// </summary>
        /// <param name="compound">the compound</param>
        public bool Initialize(TopoShape compound)
        {
            // The pending-exception check comes after the call, so a native failure throws instead
            // of returning false.
            bool ret = AnyCADPINVOKE.WireTreeBuilder_Initialize(swigCPtr, TopoShape.getCPtr(compound));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// adds wire
        /// </summary>
        public void AddWire(TopoShape wire)
        {
            AnyCADPINVOKE.WireTreeBuilder_AddWire(swigCPtr, TopoShape.getCPtr(wire));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// build tree.
        /// </summary>
        public void Build()
        {
            // Build, Normalize, GetCount and GetChildCount skip the pending-exception check.
            AnyCADPINVOKE.WireTreeBuilder_Build(swigCPtr);
        }

        /// <summary>
        /// makes all tree to one base
        /// </summary>
        public void Normalize()
        {
            AnyCADPINVOKE.WireTreeBuilder_Normalize(swigCPtr);
        }

        /// <summary>
        /// gets the base item count
        /// </summary>
        public uint GetCount()
        {
            // Upper bound, exclusive, for the idx argument of GetItem, GetChildCount and
            // GetChildItem.
            uint ret = AnyCADPINVOKE.WireTreeBuilder_GetCount(swigCPtr);
            return ret;
        }

        /// <summary>
        /// gets the base item
        /// </summary>
        public TopoShape GetItem(uint idx)
        {
            IntPtr cPtr = AnyCADPINVOKE.WireTreeBuilder_GetItem(swigCPtr, idx);
            // The returned wrapper owns its pointer; a zero pointer yields null.
            return (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
        }

        /// <summary>
        /// gets the base item child count
        /// </summary>
        /// <param name="idx">the base item index</param>
        public uint GetChildCount(uint idx)
        {
            uint ret = AnyCADPINVOKE.WireTreeBuilder_GetChildCount(swigCPtr, idx);
            return ret;
        }

        /// <summary>
        /// gets the base item child
        /// </summary>
        /// <param name="idx">the base item index</param>
        /// <param name="childIdx">the base item child index</param>
        public TopoShape GetChildItem(uint idx, uint childIdx)
        {
            IntPtr cPtr = AnyCADPINVOKE.WireTreeBuilder_GetChildItem(swigCPtr, idx, childIdx);
            // childIdx ranges below GetChildCount(idx); a zero pointer yields null.
            return (cPtr == IntPtr.Zero) ? null : new TopoShape(cPtr, true);
        }

    }

}
