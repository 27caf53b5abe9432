/*
 * Declares named constants for view directions, stencil and texture settings, surface and topology
 * kinds, redraw flags, transform forms and Euler sequences. Every enum gives its values
 * explicitly, and several reuse one number under two or more names, so the integer value, not the
 * name, identifies a member.
 */
namespace PellaRel.Foundation
{
    /// <summary>
    /// Vertex members take 1 to 8, Edge members 9 to 20 and Face members 21 to 26, and every later
    /// member is an alias of one of these. A switch over this type cannot hold case labels for both
    /// a name and its alias, and ToString on an aliased value may return either name.
    /// </summary>
    public enum EnumStandardView
    {
        VertexNxPyPz = 1,
        VertexNxNyPz = 2,
        VertexPxNyPz = 3,
        VertexPxPyPz = 4,
        VertexNxPyNz = 5,
        VertexNxNyNz = 6,
        VertexPxNyNz = 7,
        VertexPxPyNz = 8,
        EdgeDxPyPz = 9,
        EdgeDxNyPz = 10,
        EdgeDxNyNz = 11,
        EdgeDxPyNz = 12,
        EdgePxDyPz = 13,
        EdgeNxDyPz = 14,
        EdgeNxDyNz = 15,
        EdgePxDyNz = 16,
        EdgePxPyDz = 17,
        EdgeNxPyDz = 18,
        EdgeNxNyDz = 19,
        EdgePxNyDz = 20,
        FacePx = 21,
        FaceNx = 22,
        FacePy = 23,
        FaceNy = 24,
        FacePz = 25,
        FaceNz = 26,

        /// <summary>
        /// DefaultView is the same value as VertexPxPyPz (4).
        /// </summary>
        DefaultView = 4,
        /// <summary>
        /// These six equal FacePx through FaceNz in the same order.
        /// </summary>
        X_Positive = 21,
        X_Negative = 22,
        Y_Positive = 23,
        Y_Negative = 24,
        Z_Positive = 25,
        Z_Negative = 26,

        /// <summary>
        /// The side names also reuse face values, but not in declaration order: Front is FaceNy
        /// (24), Back is FacePy (23), Left is FaceNx (22) and Right is FacePx (21), so Front ==
        /// Y_Negative is true.
        /// </summary>
        Front = 24,
        Back = 23,
        Left = 22,
        Right = 21,
        Top = 25,
        Bottom = 26
    }

    /// <summary>
    /// No member has the value 0, so default(EnumStencilFunction) is an unnamed value; set a member
    /// explicitly.
    /// </summary>
    public enum EnumStencilFunction
    {
        NEVER = 512,
        LESS = 513,
        EQUAL = 514,
        LEQUAL = 515,
        GREATER = 516,
        NOTEQUAL = 517,
        GEQUAL = 518,
        ALWAYS = 519
    }

    public enum EnumStencilOp
    {
        Keep = 7680,
        /// <summary>
        /// Zero is the only member at 0, so default(EnumStencilOp) is Zero, not Keep.
        /// </summary>
        Zero = 0,
        Replace = 7681,
        Incr = 7682,
        IncrWrap = 34055,
        Decr = 7683,
        DECR_WRAP = 34056,
        Invert = 5386
    }

    public enum EnumSurfaceBuildAlgorithm
    {
        ConstrainedFilling = 0,
        StretchStyle = 1,
        CoonsStyle = 2,
        CurvedStyle = 3
    }

    public enum EnumSurfaceType
    {
        SurfaceType_Plane = 0,
        SurfaceType_Cylinder = 1,
        SurfaceType_Cone = 2,
        SurfaceType_Sphere = 3,
        SurfaceType_Torus = 4,
        SurfaceType_Bezier = 5,
        SurfaceType_BSpline = 6,
        SurfaceType_Revolution = 7,
        SurfaceType_Extrusion = 8,
        SurfaceType_Offset = 9,
        SurfaceType_Other = 10
    }

    public enum EnumSweepTransitionMode
    {
        Transformed = 0,
        RightCorner = 1,
        RoundCorner = 2
    }

    public enum EnumTextEncoding
    {
        Unicode = 0,
        UTF8 = 1
    }

    public enum EnumTextureFilterType
    {
        NEAREST = 9728,
        LINEAR = 9729,
        NEAREST_MIPMAP_NEAREST = 9984,
        LINEAR_MIPMAP_NEARES = 9985,
        NEAREST_MIPMAP_LINEAR = 9986,
        LINEAR_MIPMAP_LINEAR = 9987
    }

    public enum EnumTextureFormat
    {
        /// <summary>
        /// NOT_USED at 0 is the value of an uninitialized field.
        /// </summary>
        NOT_USED = 0,
        RGB = 6407,
        RGBA = 6408,
        LUMINANCE_ALPHA = 6410,
        LUMINANCE = 6409,
        ALPHA = 6406,
        RED = 6403,
        RED_INTEGER = 36244,
        RG = 33319,
        RG_INTEGER = 33320,
        DEPTH_COMPONENT = 6402,
        DEPTH_STENCIL = 34041
    }

    public enum EnumTextureInternalFormat
    {
        RGB8 = 32849,
        RGBA8 = 32856,
        R8 = 33321,
        R8_SNORM = 36756,
        R16F = 33325,
        R32F = 33326,
        RG8 = 33323,
        RG8_SNORM = 36757,
        RG16F = 33327,
        RG32F = 33328,
        RGB16F = 34843,
        RGB32F = 34837,
        RGBA16F = 34842,
        /// <summary>
        /// This has the same value, 6402, as EnumTextureFormat.DEPTH_COMPONENT, so a cast between
        /// the two enums keeps this name.
        /// </summary>
        DEPTH_COMPONENT = 6402,
        DEPTH_COMPONENT16 = 33189,
        DEPTH_COMPONENT24 = 33190,
        DEPTH_COMPONENT32F = 36012,
        DEPTH24_STENCIL8 = 35056,
        DEPTH32F_STENCIL8 = 36013
    }

    public enum EnumTextureTarget
    {
        TEXTURE_2D = 3553,
        TEXTURE_3D = 32879,
        TEXTURE_2D_ARRAY = 35866,
        TEXTURE_CUBE_MAP = 34067,
        /// <summary>
        /// The six cube-face targets are consecutive, so face i (0 to 5) is
        /// TEXTURE_CUBE_MAP_POSITIVE_X + i. For example, 34069 + 3 = 34072, which is NEGATIVE_Y.
        /// </summary>
        TEXTURE_CUBE_MAP_POSITIVE_X = 34069,
        TEXTURE_CUBE_MAP_NEGATIVE_X = 34070,
        TEXTURE_CUBE_MAP_POSITIVE_Y = 34071,
        TEXTURE_CUBE_MAP_NEGATIVE_Y = 34072,
        TEXTURE_CUBE_MAP_POSITIVE_Z = 34073,
        TEXTURE_CUBE_MAP_NEGATIVE_Z = 34074
    }

    public enum EnumTextureUnit
    {
        /// <summary>
        /// Null (-1) lies outside 0..8, and TU0 to TU8 equal their index, so (int)TU3 is 3.
        /// default(EnumTextureUnit) is TU0, not Null.
        /// </summary>
        Null = -1,
        TU0 = 0,
        TU1 = 1,
        TU2 = 2,
        TU3 = 3,
        TU4 = 4,
        TU5 = 5,
        TU6 = 6,
        TU7 = 7,
        TU8 = 8
    }

    public enum EnumTextureWrappingType
    {
        REPEAT = 10497,
        MIRRORED_REPEAT = 33648,
        CLAMP_TO_EDGE = 33071,
        CLAMP_TO_BORDER = 33069
    }

    public enum EnumToneMapping
    {
        NoToneMapping = 0,
        LinearToneMapping = 1,
        ReinhardToneMapping = 2,
        Uncharted2ToneMapping = 3,
        CineonToneMapping = 4
    }

    public enum EnumTopoOrientation
    {
        FORWARD = 0,
        REVERSED = 1,
        INTERNAL = 2,
        EXTERNAL = 3
    }

    public enum EnumTopoShapeType
    {
        Topo_COMPOUND = 0,
        Topo_COMPSOLID = 1,
        Topo_SOLID = 2,
        Topo_SHELL = 3,
        Topo_FACE = 4,
        Topo_WIRE = 5,
        Topo_EDGE = 6,
        Topo_VERTEX = 7,
        Topo_SHAPE = 8
    }

    /// <summary>
    /// Values share bits without a [Flags] attribute: Scene 3 holds Model's 1 plus 2, Material 5
    /// holds 1 plus 4, Viewport 48 holds Camera's 16 plus 32, and Selection 768 and Scene2D 1280
    /// each hold Dynamic's 256. So (flag &amp; Model) != 0 is true for Model, Scene and Material.
    /// </summary>
    public enum EnumUpdateFlags
    {
        Model = 1,
        Scene = 3,
        Material = 5,
        Camera = 16,
        Viewport = 48,
        Dynamic = 256,
        Selection = 768,
        Scene2D = 1280
    }

    public enum EnumVertexAttributeLayout
    {
        SoA = 0,
        AoSPCPC = 1,
        AoSPPCC = 2
    }

    public enum EnumViewCoordinateType
    {
        Empty = 0,
        Axis = 1,
        Cube = 2,
        /// <summary>
        /// AxisAndCube (3) equals Axis | Cube (1 | 2).
        /// </summary>
        AxisAndCube = 3
    }

    public enum EnumXdeShapeType
    {
        Empty = 0,
        Free = 1,
        Simple = 2,
        Assembly = 3,
        Reference = 4
    }

    public enum GEulerSequence
    {
        gp_EulerAngles = 0,
        gp_YawPitchRoll = 1,
        gp_Extrinsic_XYZ = 2,
        gp_Extrinsic_XZY = 3,
        gp_Extrinsic_YZX = 4,
        gp_Extrinsic_YXZ = 5,
        gp_Extrinsic_ZXY = 6,
        gp_Extrinsic_ZYX = 7,
        gp_Intrinsic_XYZ = 8,
        gp_Intrinsic_XZY = 9,
        gp_Intrinsic_YZX = 10,
        gp_Intrinsic_YXZ = 11,
        gp_Intrinsic_ZXY = 12,
        gp_Intrinsic_ZYX = 13,
        gp_Extrinsic_XYX = 14,
        gp_Extrinsic_XZX = 15,
        gp_Extrinsic_YZY = 16,
        gp_Extrinsic_YXY = 17,
        gp_Extrinsic_ZYZ = 18,
        gp_Extrinsic_ZXZ = 19,
        gp_Intrinsic_XYX = 20,
        gp_Intrinsic_XZX = 21,
        gp_Intrinsic_YZY = 22,
        gp_Intrinsic_YXY = 23,
        gp_Intrinsic_ZXZ = 24,
        gp_Intrinsic_ZYZ = 25
    }

    public enum GTrsfForm
    {
        gp_Identity = 0,
        gp_Rotation = 1,
        gp_Translation = 2,
        gp_PntMirror = 3,
        gp_Ax1Mirror = 4,
        gp_Ax2Mirror = 5,
        gp_Scale = 6,
        gp_CompoundTrsf = 7,
        gp_Other = 8
    }

    /// <summary>
    /// The packed_ names share the values 0, 1 and 2 with highp, mediump and lowp, so each pair
    /// compares equal.
    /// </summary>
    public enum qualifier
    {
        packed_highp = 0,
        packed_mediump = 1,
        packed_lowp = 2,
        highp = 0,
        mediump = 1,
        lowp = 2
    }
}
