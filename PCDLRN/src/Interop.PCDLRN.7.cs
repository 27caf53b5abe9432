/*
 * Names the remaining objects and enums of the host's type library, so that interop members which
 * return or take them compile. Each coclass interface pairs a dispatch interface with the Guid the
 * host hands it out under, and the ones marked CoClass also let C# write new for them. ITargets is
 * the one collection given members here, with a default member at DispId 0. The empty interfaces
 * and enums only carry references and values: calling any member on them needs a declaration with
 * the host's DispId first.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each names its default dispatch interface and carries its Guid; CoClass
    /// names the coclass where the library declares one (never create one: nothing here serves it).
    /// </summary>
    [ComImport, Guid("FCCF1AE8-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(CommandsClass))]
    public interface Commands : ICommands
    {
    }

    /// <summary>
    /// With CoClass, C# compiles new Comment() into creating CommentClass and casting it to
    /// Comment; the Guid on CommentClass, not the one here, decides what COM creates.
    /// </summary>
    [ComImport, Guid("D0BC0E73-AA4C-11D2-9158-00C04F796327"), CoClass(typeof(CommentClass))]
    public interface Comment : IComment
    {
    }

    [ComImport, Guid("8E2532D0-34DF-422E-9BD8-A0184EACA497"), CoClass(typeof(CommentInputDialogClass))]
    public interface CommentInputDialog : ICommentInputDialog
    {
    }

    [ComImport, Guid("22407E79-608A-4D52-9B1D-465A486C81C4"), CoClass(typeof(DataTypesClass))]
    public interface DataTypes : IDataTypes
    {
    }

    [ComImport, Guid("0E2865D2-E3BD-4C9A-8DC7-DDA345DF253E"), CoClass(typeof(DefaultDimensionColorsClass))]
    public interface DefaultDimensionColors : IDefaultDimensionColors
    {
    }

    [ComImport, Guid("6731C93C-8EFE-454D-ACFC-3AF817E0FF2C"), CoClass(typeof(DigitalThreadIDArrayClass))]
    public interface DigitalThreadIDArray : IDigitalThreadIDArray
    {
    }

    [ComImport, Guid("64F9589C-BADC-423C-BC72-C949EC7A3FAA"), CoClass(typeof(DigitalThreadIDPairClass))]
    public interface DigitalThreadIDPair : IDigitalThreadIDPair
    {
    }

    [ComImport, Guid("A27788D5-1998-48BC-B040-E6A5E3FA2353"), CoClass(typeof(DigitalThreadIDPairArrayClass))]
    public interface DigitalThreadIDPairArray : IDigitalThreadIDPairArray
    {
    }

    [ComImport, Guid("AF323DB7-AB0A-11D2-9158-00C04F796327"), CoClass(typeof(DimFormatClass))]
    public interface DimFormat : IDimFormat
    {
    }

    [ComImport, Guid("AF323DBA-AB0A-11D2-9158-00C04F796327"), CoClass(typeof(DimInfoClass))]
    public interface DimInfo : IDimInfo
    {
    }

    /// <summary>
    /// Targets and ITargets carry the same Guid, so one COM object answers a cast to either name.
    /// </summary>
    [ComImport, Guid("F170AAB8-A78E-41E8-9F7B-2CEE6B65DA06"), CoClass(typeof(TargetsClass))]
    public interface Targets : ITargets
    {
    }

    [ComImport, Guid("D0BC0E6D-AA4C-11D2-9158-00C04F796327"), CoClass(typeof(TempCompClass))]
    public interface TempComp : ITempComp
    {
    }

    /// <summary>
    /// A Tip gives the same four properties whether it is typed as ITip or as TipClass, since both
    /// use DispIds 1 to 4.
    /// </summary>
    [ComImport, Guid("FCCF1ACA-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(TipClass))]
    public interface Tip : ITip
    {
    }

    /// <summary>
    /// Tips gives Count at DispId 1, through ITips and TipsClass alike.
    /// </summary>
    [ComImport, Guid("FCCF1AC7-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(TipsClass))]
    public interface Tips : ITips
    {
    }

    [ComImport, Guid("5B1FB875-BF48-494D-A526-3183D7EA7CF4"), CoClass(typeof(ToleranceCommandClass))]
    public interface ToleranceCommand : IToleranceCommand
    {
    }

    [ComImport, Guid("5C4DEB86-82ED-460B-9861-990503BF692D"), CoClass(typeof(ToolkitInternalCommandsClass))]
    public interface ToolkitInternalCommands : IToolkitInternalCommands
    {
    }

    [ComImport, Guid("FCCF1ADF-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(ToolsClass))]
    public interface Tools : ITools
    {
    }

    /// <summary>
    /// Command has no CoClass, so new Command() does not compile; a Command comes from
    /// ICommands.CurrentCommand or LastCommand.
    /// </summary>
    [ComImport, Guid("FCCF1AEB-FA24-11D1-94DC-0060084043B5")]
    public interface Command : ICommand
    {
    }

    /// <summary>
    /// A Variable comes back from IPartProgram.GetVariableValue, and its value is read through
    /// DoubleValue.
    /// </summary>
    [ComImport, Guid("E25251FE-27E8-4D8B-8852-98C9538A6061")]
    public interface Variable : IVariable
    {
    }

    /// <summary>
    /// Like Command, this and the wrappers after it carry no CoClass, so they can only be obtained
    /// from the host and not created.
    /// </summary>
    [ComImport, Guid("E3A6908D-CB68-42EF-987C-A05B099EDD53")]
    public interface RegistrySetting : IRegistrySetting
    {
    }

    [ComImport, Guid("229F5360-9072-11DB-9350-0002A5D5C51B")]
    public interface QuickStartStep : IQuickStartStep
    {
    }

    [ComImport, Guid("9D974AC0-906B-11DB-BB4D-0002A5D5C51B")]
    public interface QuickStartTask : IQuickStartTask
    {
    }

    [ComImport, Guid("49DA44C0-C066-11DB-AEB0-0002A5D5C51B")]
    public interface QuickStartAddedCommands : IQuickStartAddedCommands
    {
    }

    [ComImport, Guid("33CE09F2-FFB4-4CBD-A906-0DFDD661CB3D")]
    public interface ReportControl : IReportControl
    {
    }

    [ComImport, Guid("CD2D3E11-0915-4860-916D-8095446DBBE2")]
    public interface PropertySheetDialog : IPropertySheetDialog
    {
    }

    [ComImport, Guid("163B287B-7A93-4922-942A-33B6369E5436")]
    public interface BundledStation : IBundledStation
    {
    }

    /// <summary>
    /// Target collection behind TargetsClass; _Item at DispId 0 is the default member.
    /// </summary>
    [ComImport, Guid("F170AAB8-A78E-41E8-9F7B-2CEE6B65DA06"), DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITargets
    {
        /// <summary>
        /// Item at DispId 5 and _Item at DispId 0 take the same int; late-bound default-member
        /// calls dispatch to DispId 0, which is _Item.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Target Item(int Num);
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Target _Item(int Num);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Remove(int Num);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Add(double a, double b);
    }

    // Objects that 008's members name and this tool never calls: declared without members.
    [ComImport, Guid("3AD0025A-E3FA-443F-AA19-CD5F4F69B762"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DigitalThreadID
    {
    }

    /// <summary>
    /// Like DigitalThreadID above, DataType has no members: the runtime can hold and release it,
    /// but any call needs a member declared with the host's DispId first.
    /// </summary>
    [ComImport, Guid("208E56A1-FFF1-4B0D-9F72-5C52C6EC8CC2"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DataType
    {
    }

    /// <summary>
    /// Machine has no members and IMachines gives only Count, so these declarations give no way to
    /// reach a single machine.
    /// </summary>
    [ComImport, Guid("AF624168-747C-4E04-869B-8585BB227843"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Machine
    {
    }

    /// <summary>
    /// Lowercase as in the library, and kept as it stands.
    /// </summary>
    [ComImport, Guid("D947A4F6-9B52-4877-98CF-040A9C8D8C82"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface tool
    {
    }

    [ComImport, Guid("ECB274EE-6E9D-4F49-B693-3957EAB12D83"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ProbeToolBoxPage
    {
    }

    [ComImport, Guid("9125F41F-5649-4B25-A485-89AA8ED5E6F0"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ControlPoint
    {
    }

    /// <summary>
    /// ITargets.Item and _Item return this; with no members, a Target can only be passed back to
    /// the host or released.
    /// </summary>
    [ComImport, Guid("DC9013BF-626E-4612-B8AD-AA960B4667A2"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Target
    {
    }

    [ComImport, Guid("A78AE813-A844-4A3C-9004-BEF06B5BCD49"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Section
    {
    }

    [ComImport, Guid("4FBB7500-D736-4070-8508-6001AA5989C8"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface PCDMessageBox
    {
    }

    [ComImport, Guid("E00FA345-8935-4800-8BE1-F9F6A9F9D5F0"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface QuickFeatureSelection
    {
    }

    [ComImport, Guid("8C36FF0E-20F4-4ED0-B315-90C1C2854127"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DmisDialog
    {
    }

    // Enums that 008's members name and this tool never passes: declared without members.
    public enum ENUM_PRESS_BUTTON_RESULTS
    {
    }

    /// <summary>
    /// An enum with no members still accepts any int through a cast, so a value the host sends
    /// passes through unchanged; its default value is 0.
    /// </summary>
    public enum ENUM_DINFO_FIELD_TYPES
    {
    }

    public enum ENUM_DINFO_LOC_AXES
    {
    }

    public enum ENUM_DINFO_TP_AXES
    {
    }

    public enum BringToZPositionMode
    {
    }

    public enum ENUM_SCAN_INOUT_TYPES
    {
    }

    public enum ENUM_REPORT_TEMPLATE_OBJECTS
    {
    }

    public enum ENUM_POINT_INFO_TYPES
    {
    }

    /// <summary>
    /// Keeps the library's own mixed casing.
    /// </summary>
    public enum Probe_Tool_Page
    {
    }
}
