namespace GearMaster.Enums
{
    // Kind of measuring machine: a CMM, or a measuring arm (any other value takes the arm path).
    public enum MachineType
    {
        CMM = 0,
        Arm = 1
    }
}
