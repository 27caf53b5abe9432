/*
 * Adapts a PlotSurfaceFunc delegate to PlotSurfaceFunctor, turning each callback result into a
 * Vector3 through Vector3.From.
 */
namespace PellaRel.Foundation
{
    class DelegatePlotSurface : PlotSurfaceFunctor
    {
        private PlotSurfaceFunc mCallback;
        public DelegatePlotSurface(PlotSurfaceFunc callback)
        {
            mCallback = callback;
        }

        public override Vector3 f(uint idxU, uint idxV, float u, float v)
        {
            return Vector3.From(mCallback(idxU, idxV, u, v));
        }
    }
}// end of namespace PellaRel.Foundation
