/*
 * Wraps a native plot that collects curves, parametric surfaces and meshes, builds them into a
 * scene node, and can show that node in its own 3D window. Create initializes GlobalInstance
 * before the native constructor runs. The delegate overloads of AddSurface and AddMesh wrap the
 * callback in a DelegatePlotSurface and call the functor overloads, which pass handles to native
 * calls. Show calls Build, adds the result to a new window's scene, runs the window and then
 * destroys it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace PellaRel.Foundation
{
    public class Matplot : IDisposable
    {
        private HandleRef swigCPtr;
        private bool swigCMemOwnBase;

        /// <summary>
        /// GlobalInstance.Initialize runs first, so native setup happens before the string
        /// constructor calls new_Matplot.
        /// </summary>
        public static Matplot Create(String title)
        {
            GlobalInstance.Initialize();
            return new Matplot(title);
        }

        /// <summary>
        /// The delegate becomes a DelegatePlotSurface, which hands it the grid indices and the u
        /// and v values for each sample. showEge is passed on unchanged as showEdge.
        /// </summary>
        public bool AddSurface(PlotRange uRange, PlotRange vRange
            , PlotSurfaceFunc callback, bool showEge)
        {
            return this.AddSurface(uRange, vRange
                , new DelegatePlotSurface(callback), showEge);
        }

        /// <summary>
        /// Same adaptation as AddSurface, but the grid is given by the xcount and ycount counts
        /// instead of two ranges.
        /// </summary>
        public bool AddMesh(uint xcount, uint ycount, PlotSurfaceFunc callback, bool showEge)
        {
            return this.AddMesh(xcount, ycount, new DelegatePlotSurface(callback), showEge);
        }

        public bool Show(uint width, uint height)
        {
            // The title comes from the native plot. A null window is reported as false, and
            // nothing is built.
            var window = RenderingEngine.CreateWindow3D(GetTitle(), width, height, true);
            if (window == null) return false;

            var viewSet = window.GetContext();
            // A null colorMap is sent as a zero handle through ColorMapKeyword.getCPtr.
            var node = Build(null);
            // The plot node is made unpickable before it is added to the scene.
            node.SetPickable(false);
            viewSet.GetScene().AddNode(node);

            // Zooms to the scene extent with a factor of 1 after the node is added, so the plot is
            // included in the extent.
            viewSet.ZoomToExtend(1f);

            window.Run(null);

            // Destroy follows Run, so the window is torn down once Run returns, and Show then
            // reports true.
            window.Destroy();
            return true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Matplot(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwnBase = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(Matplot obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Matplot()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// As in the other wrappers, the lock, the cleared flag and the zeroed handle keep the
        /// native plot from being deleted twice.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwnBase)
                    {
                        swigCMemOwnBase = false;
                        AnyCADPINVOKE.delete_Matplot(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Creates and owns a new native plot, then throws any exception the native constructor
        /// left pending. This constructor does not call GlobalInstance.Initialize; Create does
        /// that.
        /// </summary>
        public Matplot(string title) : this(AnyCADPINVOKE.new_Matplot(title), true)
        {
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetTitle()
        {
            string ret = AnyCADPINVOKE.Matplot_GetTitle(swigCPtr);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetTitle(string val)
        {
            AnyCADPINVOKE.Matplot_SetTitle(swigCPtr, val);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
        }

        public MaterialInstance GetMaterial()
        {
            IntPtr cPtr = AnyCADPINVOKE.Matplot_GetMaterial(swigCPtr);
            // Wrapped with ownership, so the returned material is deleted when disposed or
            // finalized; a zero pointer gives null.
            MaterialInstance ret = (cPtr == IntPtr.Zero) ? null : new MaterialInstance(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public ColorLookupTable GetColorTable()
        {
            IntPtr cPtr = AnyCADPINVOKE.Matplot_GetColorTable(swigCPtr);
            ColorLookupTable ret = (cPtr == IntPtr.Zero) ? null : new ColorLookupTable(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool AddCurve(PlotRange range, PlotCurveFunctor func, MaterialInstance clr)
        {
            bool ret = AnyCADPINVOKE.Matplot_AddCurve(swigCPtr, PlotRange.getCPtr(range), PlotCurveFunctor.getCPtr(func), MaterialInstance.getCPtr(clr));
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool AddSurface(PlotRange uRange, PlotRange vRange, PlotSurfaceFunctor func, bool showEdge)
        {
            bool ret = AnyCADPINVOKE.Matplot_AddSurface(swigCPtr, PlotRange.getCPtr(uRange), PlotRange.getCPtr(vRange), PlotSurfaceFunctor.getCPtr(func), showEdge);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool AddMesh(uint xcount, uint ycount, PlotSurfaceFunctor func, bool showEdge)
        {
            bool ret = AnyCADPINVOKE.Matplot_AddMesh(swigCPtr, xcount, ycount, PlotSurfaceFunctor.getCPtr(func), showEdge);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public GroupSceneNode Build(ColorMapKeyword colorMap, PlotRange rangeZ)
        {
            // This overload also passes rangeZ; the other Build overload sends only the color map.
            IntPtr cPtr = AnyCADPINVOKE.Matplot_Build__SWIG_0(swigCPtr, ColorMapKeyword.getCPtr(colorMap), PlotRange.getCPtr(rangeZ));
            GroupSceneNode ret = (cPtr == IntPtr.Zero) ? null : new GroupSceneNode(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public GroupSceneNode Build(ColorMapKeyword colorMap)
        {
            IntPtr cPtr = AnyCADPINVOKE.Matplot_Build__SWIG_1(swigCPtr, ColorMapKeyword.getCPtr(colorMap));
            GroupSceneNode ret = (cPtr == IntPtr.Zero) ? null : new GroupSceneNode(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// idx selects one added surface; a zero pointer from the native call is returned as null.
        /// </summary>
        public BufferGeometry GetSurface(uint idx)
        {
            IntPtr cPtr = AnyCADPINVOKE.Matplot_GetSurface(swigCPtr, idx);
            BufferGeometry ret = (cPtr == IntPtr.Zero) ? null : new BufferGeometry(cPtr, true);
            if (AnyCADPINVOKE.SWIGPendingException.Pending) throw AnyCADPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
