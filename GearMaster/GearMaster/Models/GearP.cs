namespace GearMaster.Models
{
    /// <summary>
    /// One block of gear values for the generators (filled by GearDataModel.LoadGearP, in the
    /// document's units). gear2: Flda teeth, Fldb normal module, Fldc normal pressure angle (deg),
    /// Fldd profile shift coefficient, Flde helix angle (deg), Fldf face width, Fldg root and Fldh
    /// tip diameter, Fldj Z of the upper face, FldA "Y" external / "N" internal, FldB helix
    /// "S"/"R"/"L", FldO "Y" clockwise. gear5 (profile): Fldi scan speed, Fldj density, Fldk
    /// height below the top face. gear10 (helix): Flda/Fldb start/end distance from the bottom/top
    /// face, Fldj scan speed, Fldk density, Fldl diameter. gear40 (pitch): Fldh height below the
    /// top face, FldJ "Y" tooth / "N" space. gear64 (probes): Flda vertical and Fldb horizontal
    /// probe diameter, Fldc safe distance to the tip, Fldd safe height.
    /// </summary>
    public class GearP
    {
        public double Flda, Fldb, Fldc, Fldd, Flde, Fldf, Fldg, Fldh, Fldi, Fldj, Fldk, Fldl;
        public string FldA = "Y", FldB = "S", FldJ = "Y", FldO = "N";
    }
}
