using CommonUtils.Enums;
using CommonUtils.LogViewer;
using GearMaster.Models;
using PCDLRN;
using System;

namespace MeasureApp.PcDmis.ReferencePoint
{
    /// <summary>
    /// Programs the reference-tooth block into the active program: resolves the gear's context
    /// once, then lets the builder emit the option prompt, the three branches and the tail, in the
    /// order the jumps between them expect.
    /// </summary>
    internal sealed class ReferencePointProgrammer
    {
        private readonly GearTypeResolver _resolver;
        private readonly IReferencePointGeometry _geometry;
        private readonly IRefPointBranchBuilder _builder;

        public ReferencePointProgrammer(
            GearTypeResolver resolver,
            IReferencePointGeometry geometry,
            IFeatureIdAllocator idAllocator,
            IRefPointBranchBuilder builder)
        {
            _resolver = resolver ?? throw new ArgumentNullException(nameof(resolver));
            _geometry = geometry ?? throw new ArgumentNullException(nameof(geometry));
            // The allocator is the builder's own; it is taken here so that both are built over the
            // same ID sequence of the active program.
            if (idAllocator == null) throw new ArgumentNullException(nameof(idAllocator));
            _builder = builder ?? throw new ArgumentNullException(nameof(builder));
        }

        public void Emit(PCDLRN.Application pcdmisApp, GearDataModel gearData, Units units)
        {
            if (pcdmisApp?.ActivePartProgram == null) throw new ArgumentNullException(nameof(pcdmisApp));
            if (gearData == null) throw new ArgumentNullException(nameof(gearData));

            try
            {
                GearTypeContext ctx = _resolver.Resolve(gearData, units);
                // The nominal pair is worked out before the first command goes in, so gear data it
                // cannot use stops here and leaves no half-written block behind.
                _geometry.ComputeReferencePair(gearData, units, out CpointD point1, out CpointD point2);
                LogViewerUtil.Log(
                    $"ReferencePointProgrammer.Emit: {ctx.ToothCount} teeth, radial sign {ctx.RadialSign}, reference pair " +
                    $"({point1.x:F4}, {point1.y:F4}, {point1.z:F4}) / ({point2.x:F4}, {point2.y:F4}, {point2.z:F4})",
                    LogViewerSeverity.Info);

                Commands commands = pcdmisApp.ActivePartProgram.Commands;
                _builder.EmitOptionHeader(commands, ctx);
                _builder.EmitManualBranch(commands, ctx);
                _builder.EmitDccBranch(commands, ctx);
                _builder.EmitTheoryBranch(commands, ctx);
                _builder.EmitFixedTailAndEnd(commands, ctx);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"ReferencePointProgrammer.Emit: {ex.Message}", LogViewerSeverity.Error);
                throw;
            }
        }
    }
}
