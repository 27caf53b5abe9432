using PCDLRN;

namespace MeasureApp.PcDmis.ReferencePoint
{
    /// <summary>
    /// Emits the parts of the reference-tooth block in program order: the option prompt, the
    /// manual, automatic (DCC) and theory branches, then the shared tail that builds GEARPOINT1/2.
    /// </summary>
    internal interface IRefPointBranchBuilder
    {
        void EmitOptionHeader(Commands commands, GearTypeContext ctx);

        void EmitManualBranch(Commands commands, GearTypeContext ctx);

        void EmitDccBranch(Commands commands, GearTypeContext ctx);

        void EmitTheoryBranch(Commands commands, GearTypeContext ctx);

        void EmitFixedTailAndEnd(Commands commands, GearTypeContext ctx);
    }
}
