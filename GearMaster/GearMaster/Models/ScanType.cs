namespace GearMaster.Models
{
    // Kind of a measured feature in the gear data (005 writes the GEAR* names, 007 the short ones).
    public enum ScanType
    {
        GEARPRO = 0,
        Pro = GEARPRO,
        GEARLEA = 1,
        Lead = GEARLEA,
        GEARPITCH = 2,
        Pitch = GEARPITCH
    }
}
