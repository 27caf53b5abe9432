using CommonUtils.Enums;
using CommonUtils.Tools;
using GearMaster.Models;
using System;

namespace MeasureApp.PcDmis.ReferencePoint
{
    /// <summary>
    /// Builds the GearTypeContext from the gear data, through the same transverse geometry
    /// (Gear_ele) the generators and the reference pair use.
    /// </summary>
    internal sealed class GearTypeResolver
    {
        public GearTypeContext Resolve(GearDataModel gearData, Units units)
        {
            if (gearData == null) throw new ArgumentNullException(nameof(gearData));
            if (gearData.gear2 == null) gearData.LoadGearP();

            // Gear_ele works in millimetres; f turns its lengths back into program units.
            Gear_ele ele = new Gear_ele().Load(gearData.gear2, units);
            double f = units == Units.INCH ? 25.4 : 1.0;
            MeasurementConfigModel config = gearData.MeasurementConfig;

            // The reference tooth is probed with tip 1 (the vertical tip) unless another number is
            // set, as GetPointsAndCreateRoutine reads it back.
            bool verticalTip = !config.ReferenceToothProbeNumber.HasValue || config.ReferenceToothProbeNumber.Value == 1;
            double probeDiameter = verticalTip ? gearData.gear64.Flda : gearData.gear64.Fldb;

            return new GearTypeContext
            {
                TipRadius = ele.Ra / f,
                RootRadius = ele.Rf / f,
                BaseRadius = ele.Rb / f,
                // tan(base helix angle) = tan(helix angle) * cos(transverse pressure angle).
                BaseHelixAngle = Math.Abs(Math.Atan(Math.Tan(ele.Beta) * Math.Cos(ele.AlphaT))) * 180.0 / Math.PI,
                HelixSign = Math.Sign(ele.Beta),
                IsHelical = ele.Beta != 0.0,
                RadialSign = ele.Hand,
                RotationDir = gearData.gear2.FldO == "Y" ? -1 : 1,
                ProbeRadius = probeDiameter / 2.0,
                // Mid face, the height of the reference pair.
                ProbeZ = ele.Z0 / f,
                PrehitDistance = config.PrehitDistance ?? 0,
                RetractDistance = config.RetractDistance ?? 0,
                SafeDistance = gearData.gear64.Fldc,
                ToothCount = ele.Z
            };
        }
    }
}
