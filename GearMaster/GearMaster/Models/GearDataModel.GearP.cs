namespace GearMaster.Models
{
    public partial class GearDataModel
    {
        /// <summary>
        /// Fills gear2, gear3, gear5, gear10, gear40 and gear64 from the document (see GearP for
        /// the meaning of each field). Sections the document lacks are created first.
        /// </summary>
        public void LoadGearP()
        {
            EnsureInitialized();
            ParameterModel p = Parameter;
            MeasurementConfigModel c = MeasurementConfig;
            gear2 = new GearP
            {
                Flda = p.NumberOfTeeth ?? 0,
                Fldb = p.NormalModule ?? 0,
                Fldc = p.PressureAngle ?? 20,
                Fldd = p.ProfileShiftCoefficient ?? 0,
                Flde = p.FlankDirection == "Straight" ? 0 : p.HelixAngle ?? 0,
                Fldf = p.FaceWidth ?? 0,
                Fldg = p.RootDiameter ?? 0,
                Fldh = p.TipDiameter ?? 0,
                Fldj = p.ZCoordinateUpperFace ?? 0,
                FldA = p.GearInEx == "Internal" ? "N" : "Y",
                FldB = p.FlankDirection == "Right" ? "R" : p.FlankDirection == "Left" ? "L" : "S",
                FldO = p.MeasurementDirection == "Clockwise" ? "Y" : "N"
            };
            if ((gear2.Fldh <= 0 || gear2.Fldg <= 0) && gear2.Flda >= 3 && gear2.Fldb > 0)
            {
                // Tip and root diameters default to the standard addendum 1 and dedendum 1.25
                // modules, moved by the profile shift.
                var ele = new CommonUtils.Tools.Gear_ele().Load(gear2, CommonUtils.Enums.Units.MM);
                if (gear2.Fldh <= 0) gear2.Fldh = ele.Ra * 2;
                if (gear2.Fldg <= 0) gear2.Fldg = ele.Rf * 2;
            }
            gear3 = new GearP();
            gear5 = new GearP { Fldi = 5, Fldj = 10 };
            gear10 = new GearP
            {
                Flda = Helix.StartDistanceBottomFace ?? 0,
                Fldb = Helix.EndDistanceTopFace ?? 0,
                Fldj = 5,
                Fldk = 10,
                Fldl = Helix.Diameter ?? 0
            };
            gear40 = new GearP { FldJ = c.MeasurementMethod == "Tooth" ? "Y" : "N" };
            gear64 = new GearP
            {
                Flda = c.VerticalProbeDiameter ?? 0,
                Fldb = c.HorizontalProbeDiameter ?? 0,
                Fldc = c.SafeDistanceToTip ?? 0,
                Fldd = c.MeasSafeHeight ?? 0
            };
        }
    }

    public partial class ParameterModel
    {
        // Gear data the geometry needs besides the basic parameters (lengths in document units,
        // angles in degrees). Tip and root diameters are optional.
        public double? NormalModule { get; set; }
        public double? PressureAngle { get; set; }
        public double? HelixAngle { get; set; }
        public double? ProfileShiftCoefficient { get; set; }
        public double? TipDiameter { get; set; }
        public double? RootDiameter { get; set; }
    }
}
