/*
 * Holds a copy of eight gear values so they can be written back later: four nullable helix and
 * parameter distances, and four plain doubles from gear10 and gear2. Capture, the only way to
 * create an instance, copies the values from a GearDataModel. Restore writes them into whatever
 * sub-objects the model holds at the time of that call. Both require gearData and its Helix,
 * Parameter, gear10 and gear2 members to be non-null.
 */
using GearMaster.Models;

namespace MeasureApp.PcDmis
{
    internal sealed class SegmentedHelixSnapshot
    {
        /// <summary>
        /// These four fields are nullable, so a null that was captured is restored as null.
        /// </summary>
        private double? _helixStartDistanceBottomFace;

        private double? _helixEndDistanceTopFace;

        private double? _parameterFaceWidth;

        private double? _parameterZCoordinateUpperFace;

        private double _gear10Flda;

        private double _gear10Fldb;

        private double _gear2Fldf;

        private double _gear2Fldj;

        private SegmentedHelixSnapshot()
        {
        }

        public static SegmentedHelixSnapshot Capture(GearDataModel gearData)
        {
            return new SegmentedHelixSnapshot
            {
                _helixStartDistanceBottomFace = gearData.Helix.StartDistanceBottomFace,
                _helixEndDistanceTopFace = gearData.Helix.EndDistanceTopFace,
                _parameterFaceWidth = gearData.Parameter.FaceWidth,
                _parameterZCoordinateUpperFace = gearData.Parameter.ZCoordinateUpperFace,
                _gear10Flda = gearData.gear10.Flda,
                _gear10Fldb = gearData.gear10.Fldb,
                _gear2Fldf = gearData.gear2.Fldf,
                _gear2Fldj = gearData.gear2.Fldj
            };
        }

        public void Restore(GearDataModel gearData)
        {
            gearData.Helix.StartDistanceBottomFace = this._helixStartDistanceBottomFace;
            gearData.Helix.EndDistanceTopFace = this._helixEndDistanceTopFace;
            gearData.Parameter.FaceWidth = this._parameterFaceWidth;
            gearData.Parameter.ZCoordinateUpperFace = this._parameterZCoordinateUpperFace;
            gearData.gear10.Flda = this._gear10Flda;
            gearData.gear10.Fldb = this._gear10Fldb;
            gearData.gear2.Fldf = this._gear2Fldf;
            gearData.gear2.Fldj = this._gear2Fldj;
        }
    }
}
