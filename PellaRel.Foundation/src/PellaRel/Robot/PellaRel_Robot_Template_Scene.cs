namespace PellaRel.Robot
{
    /// <summary>
    /// Kinds of file that Model.File may name, which is either a BREP file or a mesh file.
    /// </summary>
    public enum EnumModelType
    {
        BREP,
        Mesh,
    }
}

namespace PellaRel.Robot.Template
{
    using global::PellaRel.Foundation;

    /// <summary>
    /// model
    /// </summary>
    internal class Model
    {
        /// <summary>
        /// brep or mesh file path
        /// </summary>
        public string File { get; set; } = string.Empty;

        /// <summary>
        /// RGB color
        /// </summary>
        public Color Color { get; set; } = new Color();

    }

}
