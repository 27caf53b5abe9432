/*
 * Declares the COM dispatch interfaces used to read a measured feature's hits, a probe and its
 * tips, variables and dimension results from the host. Calls go through IDispatch by the DispId on
 * each member, so those numbers, not the member order, must match the host's type library. A
 * FeatCmd gives its hits either all at once as numbers through GetPoints or one at a time as a
 * PointData through GetHit. A probe leads to its Tips, and each Tip gives its centre and vector as
 * PointData too.
 */
namespace PCDLRN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Feature side of a command: its hits. GetPoints returns the flat x,y,z array as a VARIANT,
    /// so it is declared dynamic and callers assign it straight to double[].
    /// </summary>
    [ComImport, Guid("87FA4800-99FB-4C23-B7B5-1E9F1FB27E32"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFeatCmd
    {
        [DispId(1)]
        int NumHits { get; }
        /// <summary>
        /// With 4 hits the array holds 12 values, and hit n sits at positions 3(n-1) to 3(n-1)+2,
        /// counting from 0. The dynamic result is converted only when it is assigned, so a VARIANT
        /// of another type fails at that assignment and not at this call.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        dynamic GetPoints(FHITDATA_TYPES DataType, FDATA_DATASET TheoMeas, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string Alignment, ENUM_PLANE_TYPE WorkPlane);
        /// <summary>
        /// Index is 1-based; FDATA_ALL sets the theoretical and the measured hit at once.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool SetHit(int Index, FHITDATA_TYPES DataType, FDATA_DATASET TheoMeas, double X, double Y, double Z);
        /// <summary>
        /// Gives one hit as a PointData in the data set, coordinate system, alignment and work
        /// plane asked for, where GetPoints gives all the hits as plain numbers.
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PointData GetHit(int Index, FHITDATA_TYPES DataType, FDATA_DATASET TheoMeas, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string Alignment, ENUM_PLANE_TYPE WorkPlane);
    }

    /// <summary>
    /// X, Y and Z hold a position and I, J and K a direction; a Tip uses one PointData for each of
    /// these.
    /// </summary>
    [ComImport, Guid("7DA05714-93EB-410D-8197-9DB9485EC490"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPointData
    {
        [DispId(1)]
        double X { get; }
        [DispId(2)]
        double Y { get; }
        [DispId(3)]
        double Z { get; }
        [DispId(4)]
        double I { get; }
        [DispId(5)]
        double J { get; }
        [DispId(6)]
        double K { get; }
    }

    /// <summary>
    /// One probe file of the program; the lowercase name is the library's own.
    /// </summary>
    [ComImport, Guid("566CE487-42B4-428C-8E53-C84BEDE2AAE7"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IProbe
    {
        [DispId(1)]
        string FullName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Leads to the probe's tips; Tips exposes only Count, at the same DispId on ITips and
        /// TipsClass.
        /// </summary>
        [DispId(2)]
        Tips Tips { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    // Properties of the 008 dispatch interfaces (the decompiler dropped them); the coclasses
    // that implement these interfaces mirror them below.
    public partial interface ICommands
    {
        [DispId(1)]
        int Count { get; }
        [DispId(2)]
        Command CurrentCommand { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        Command LastCommand { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    public partial interface ITips
    {
        [DispId(1)]
        int Count { get; }
    }

    /// <summary>
    /// ID names the tip by its angles, e.g. "T1A0B0"; XYZ and IJK are the tip centre and vector.
    /// </summary>
    public partial interface ITip
    {
        [DispId(1)]
        string ID { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        PointData XYZ { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        PointData IJK { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        double diam { get; }
    }

    public partial interface IVariable
    {
        /// <summary>
        /// The variable's value as a number; a Variable comes back from
        /// IPartProgram.GetVariableValue.
        /// </summary>
        [DispId(1)]
        double DoubleValue { get; }
    }

    public partial interface IDimensionCmd
    {
        /// <summary>
        /// The results of one dimension, all read-only: the axis letter, then the nominal,
        /// measured, Plus, Minus and deviation values.
        /// </summary>
        [DispId(1)]
        string AxisLetter { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        double NOMINAL { get; }
        [DispId(3)]
        double Measured { get; }
        [DispId(4)]
        double Plus { get; }
        [DispId(5)]
        double Minus { get; }
        [DispId(6)]
        double Deviation { get; }
    }

    public partial class CommandsClass
    {
        /// <summary>
        /// These extern members have no C# body and the runtime dispatches them by DispId. Each
        /// number must stay equal to the one on ICommands, or the class and the interface would
        /// read different properties.
        /// </summary>
        [DispId(1)]
        public virtual extern int Count { get; }
        [DispId(2)]
        public virtual extern Command CurrentCommand { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        public virtual extern Command LastCommand { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    public partial class TipsClass
    {
        [DispId(1)]
        public virtual extern int Count { get; }
    }

    public partial class TipClass
    {
        /// <summary>
        /// These are the same four properties and DispIds as on ITip, so the two must be changed
        /// together.
        /// </summary>
        [DispId(1)]
        public virtual extern string ID { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        public virtual extern PointData XYZ { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        public virtual extern PointData IJK { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        public virtual extern double diam { get; }
    }

    /// <summary>
    /// FeatCmd has the same Guid as IFeatCmd, so the host's object can be cast to either; other
    /// members return this name rather than IFeatCmd.
    /// </summary>
    [ComImport, Guid("87FA4800-99FB-4C23-B7B5-1E9F1FB27E32")]
    public interface FeatCmd : IFeatCmd
    {
    }

    [ComImport, Guid("7DA05714-93EB-410D-8197-9DB9485EC490")]
    public interface PointData : IPointData
    {
    }

    /// <summary>
    /// Lowercase as the library spells it; its FullName and Tips come through IProbe.
    /// </summary>
    [ComImport, Guid("566CE487-42B4-428C-8E53-C84BEDE2AAE7")]
    public interface probe : IProbe
    {
    }

    [ComImport, Guid("FCCF1AC1-FA24-11D1-94DC-0060084043B5")]
    public interface Probes : IProbes
    {
    }

    [ComImport, Guid("EB3ECBD4-0B76-11D2-94F0-0060084043B5")]
    public interface DimensionCmd : IDimensionCmd
    {
    }
}
