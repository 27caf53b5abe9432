using CommonUtils.Enums;
using CommonUtils.Tools;
using GearMaster.Models;

namespace MeasureApp.PcDmis.ReferencePoint
{
    /// <summary>
    /// Nominal reference-tooth geometry. The pair comes from GearHelp.CalculateTwoPoints, the one
    /// implementation the legacy GEARPOINT1/2 block and the nominal-contact check also use, so all
    /// three agree on where the reference points lie.
    /// </summary>
    internal sealed class ReferencePointGeometry : IReferencePointGeometry
    {
        /// <inheritdoc />
        public void ComputeReferencePair(GearDataModel gearData, Units units, out CpointD point1, out CpointD point2)
        {
            point1 = new CpointD();
            point2 = new CpointD();
            GearHelp.CalculateTwoPoints(gearData, ref point1, ref point2, units);
        }

        /// <inheritdoc />
        public CpointD ComputeSafeMovePoint(GearTypeContext ctx)
        {
            // On the X axis, where the search starts, SafeDistance beyond the tip (outside an
            // external gear, inside an internal one), at the probing height.
            return new CpointD
            {
                x = ctx.TipRadius + ctx.RadialSign * ctx.SafeDistance,
                y = 0.0,
                z = ctx.ProbeZ,
                u = ctx.RadialSign,
                v = 0.0,
                w = 0.0
            };
        }
    }
}
