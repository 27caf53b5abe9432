namespace GearMaster.Services
{
    /// <summary>The connection to the measuring host application.</summary>
    public interface IPCDLRNInterface
    {
        PCDLRN.Application PcApp { get; }
    }
}
