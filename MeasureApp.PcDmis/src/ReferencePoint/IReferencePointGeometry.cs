using CommonUtils.Enums;
using GearMaster.Models;

namespace MeasureApp.PcDmis.ReferencePoint
{
    /// <summary>
    /// Nominal geometry of the reference tooth.
    /// </summary>
    internal interface IReferencePointGeometry
    {
        /// <summary>
        /// The two contact points (position and surface vector) on the reference tooth, in program
        /// units: first the one on the negative side, then the one on the positive side.
        /// </summary>
        void ComputeReferencePair(GearDataModel gearData, Units units, out CpointD point1, out CpointD point2);

        /// <summary>
        /// The point the probe goes to before the automatic search starts.
        /// </summary>
        CpointD ComputeSafeMovePoint(GearTypeContext ctx);
    }
}
