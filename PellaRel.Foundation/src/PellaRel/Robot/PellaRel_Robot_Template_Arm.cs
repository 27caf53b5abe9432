namespace PellaRel.Robot
{
    /// <summary>
    /// DH params
    /// </summary>
    public class JointDH
    {
        /// <summary>
        /// Alpha
        /// </summary>
        public double Alpha { get; set; }

        /// <summary>
        /// A
        /// </summary>
        public double A { get; set; }

        /// <summary>
        /// D
        /// </summary>
        public double D { get; set; }

        /// <summary>
        /// Theta
        /// </summary>
        public double Theta { get; set; }
    }
}

namespace PellaRel.Robot.Template
{
    using global::PellaRel.Foundation;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// arm
    /// </summary>
    internal class Arm
    {
        /// <summary>
        /// arm name
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// links
        /// </summary>
        public List<Link> Links { get; set; } = new List<Link>();

    }

    /// <summary>
    /// links
    /// </summary>
    internal class Link
    {
        /// <summary>
        /// link name
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Backing field for Type; Fixed is both the default and the fallback for unrecognised
        /// names.
        /// </summary>
        private EnumRobotJointType mJointType = EnumRobotJointType.Fixed;

        /// <summary>
        /// joint type
        /// </summary>
        public string Type
        {
            set
            {
                // Any string that is not an exact enum name, including null, is stored as Fixed
                // without an error.
                mJointType = GetJointType(value);
            }
            get
            {
                // Always returns a valid enum name, so a value read back can differ from the value
                // that was set.
                return mJointType.ToString();
            }
        }

        /// <summary>
        /// DH params
        /// </summary>
        public JointDH DH { get; set; } = new JointDH();

        /// <summary>
        /// model
        /// </summary>
        public List<Model> Model { get; set; } = new List<Model>();

        /// <summary>
        /// min value
        /// </summary>
        public double MinValue { get; set; } = -360;

        /// <summary>
        /// max value
        /// </summary>
        public double MaxValue { get; set; } = 360;

        /// <summary>
        /// motor velocity
        /// </summary>
        public double Velocity { get; set; } = 100.0;

        [NonSerialized]
        public SceneNode Visual;

        /// <summary>
        /// GetJointType
        /// </summary>
        public EnumRobotJointType GetJointType()
        {
            return mJointType;
        }

        private EnumRobotJointType GetJointType(string val)
        {
            // An ordinal, case-sensitive comparison: "revolute" does not match and falls through
            // to Fixed.
            if (val == EnumRobotJointType.Fixed.ToString())
                return EnumRobotJointType.Fixed;

            if (val == EnumRobotJointType.Revolute.ToString())
                return EnumRobotJointType.Revolute;

            if (val == EnumRobotJointType.Prismatic.ToString())
                return EnumRobotJointType.Prismatic;

            return EnumRobotJointType.Fixed;
        }

        /// <summary>
        /// SetJointType
        /// </summary>
        public void SetJointType(EnumRobotJointType type)
        {
            // Goes through the Type setter so the enum and the string form share one conversion
            // path.
            this.Type = type.ToString();
        }
    }

    /// <summary>
    /// rgb color
    /// </summary>
    internal class Color
    {
        /// <summary>
        /// R
        /// </summary>
        public int R { get; set; } = 128;

        /// <summary>
        /// G
        /// </summary>
        public int G { get; set; } = 128;

        /// <summary>
        /// B
        /// </summary>
        public int B { get; set; } = 128;

        /// <summary>
        /// converts to Vector3
        /// </summary>
        public Vector3 To()
        {
            // Maps 0–255 to 0–1 without clamping; the default 128 gives about 0.502, and 300 gives
            // about 1.18.
            return new Vector3(R / 255f, G / 255f, B / 255f);
        }

        /// <summary>
        /// converts
        /// </summary>
        public override string ToString()
        {
            // The default colour prints as "128-128-128".
            return $"{R}-{G}-{B}";
        }

    }

}
