/*
 * Declares the managed wrappers through which .NET code creates and calls objects of the PCDLRN
 * COM server, plus the enumerations whose integer values travel through those calls. Each class is
 * a ComImport coclass whose Guid attribute is its CLSID, so `new` on one makes the runtime create
 * the COM object. Each extern method has no managed body: the runtime forwards the call to the COM
 * object and marshals arguments on the way, strings as BSTR, object parameters as VARIANT and
 * PCDLRN types as interface pointers. Command objects returned by CommandsClass members such as
 * Add, Item or FindByUniqueID are the same type that InsertionPointAfter, SetCurrentCommand,
 * IndexOf and RemoveCommandRange take back, so any state they share lives in the server, not in
 * these classes. Enum members carry explicit numbers because the server receives them as plain
 * ints.
 */
namespace PCDLRN
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMember("_Item")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("FCCF1AEA-FA24-11D1-94DC-0060084043B5")]
    public partial class CommandsClass : ICommands, PCDLRN.Commands
    {
        /// <summary>
        /// The DispId values in this class must match the server's numbering: late-bound clients
        /// reach members by these ids through IDispatch, so renumbering one would send calls to a
        /// different member. The ids need not be contiguous. The Command argument crosses as an
        /// interface pointer; an object obtained from this server passes through as its own COM
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern bool InsertionPointAfter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command Command);
        /// <summary>
        /// The single flag crosses as a COM boolean, and the bool result is converted back by the
        /// marshaler. Which commands end up marked is decided entirely inside the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern bool MarkAll(bool MarkManual);
        /// <summary>
        /// Takes no arguments, so nothing on the managed side limits its reach; the result reports
        /// back only as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern bool ClearMarked();
        /// <summary>
        /// Type is sent as the int value of the OBTYPE member. The Command comes back as a
        /// runtime-callable wrapper around a COM pointer; a null pointer from the server arrives as
        /// null, so check before use. The wrapper holds a server reference until it is collected or
        /// released with Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.Command Add(PCDLRN.OBTYPE Type, bool AutoPosition);
        /// <summary>
        /// NameorNum is marshaled as a VARIANT, so one parameter accepts several kinds of key:
        /// Item(3) sends a VT_I4 and a string argument sends a VT_BSTR. How each kind is looked up
        /// is up to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.Command Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NameorNum);
        /// <summary>
        /// The id is supplied as two separate 32-bit ints rather than one value; any combining of
        /// the two happens in the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.Command FindByUniqueID(int HiPart, int LoPart);
        /// <summary>
        /// Parameterless like ClearMarked; the bool result is the only feedback the caller gets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern bool ClearAllBreakpoints();
        /// <summary>
        /// Both ends of the range are Command interface pointers. There is no return value, so a
        /// caller that needs to confirm the outcome can query afterwards, for example with IndexOf.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void RemoveCommandRange([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command StartCommand, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command EndCommad);
        /// <summary>
        /// X, Y and Z go across as BSTR text, not numbers, so the caller does the formatting: 1.5
        /// formatted with ToString() under a culture using a decimal comma becomes "1,5", and the
        /// server receives exactly that text. Pass CultureInfo.InvariantCulture when a fixed
        /// separator is wanted. Unlike Add, the result is a string, not a Command.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string AddConstPointWithValues(PCDLRN.OBTYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string X, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Z, bool AutoPosition);
        /// <summary>
        /// Like AddConstPointWithValues, the three values travel as strings formatted by the
        /// caller, but the result here is a Command interface pointer rather than text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.Command AddDimensionWithValues(PCDLRN.OBTYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strRefID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strArrowMult, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strStdDev, bool AutoPosition);
        /// <summary>
        /// PointArray travels as a VARIANT: a managed double[] boxed into it is marshaled as a
        /// SAFEARRAY of VT_R8. The result also comes back as a VARIANT, so a returned SAFEARRAY
        /// surfaces as a managed array inside an object that the caller must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object AddMultiConstPoints(PCDLRN.OBTYPE Type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PointArray, bool AutoPosition);
        /// <summary>
        /// The GUID is passed as a string, not a System.Guid, so the caller chooses the text
        /// format: g.ToString() gives 36 characters without braces and g.ToString("B") gives 38
        /// with braces. Which forms are accepted is decided by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.Command AddByCreationGuid([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string GuidAsString, bool AutoPosition);
        /// <summary>
        /// Takes a Command pointer like InsertionPointAfter and reports only a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern bool SetCurrentCommand([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command Command);
        /// <summary>
        /// Here AutoPosition comes before Name, the opposite of the order in AddByCreationGuid, so
        /// positional callers must keep to each method's own order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.Command AddCmdOfName(PCDLRN.OBTYPE Type, bool AutoPosition, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The index comes back as a plain int; the value returned for a Command not in the list is
        /// defined by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern int IndexOf([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command Command);
        /// <summary>
        /// DispId 0 is the COM default member, and the class-level DefaultMember("_Item") names the
        /// same member for reflection and Visual Basic style callers. Because _Item is a method, C#
        /// gets no indexer from it and callers invoke _Item or Item directly. It has the same
        /// VARIANT parameter as Item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.Command _Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NameorNum);
    }

    /// <summary>
    /// Wraps a server object whose text is read and edited one line at a time, with every member
    /// addressing lines by an int number.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("D0BC0E75-AA4C-11D2-9158-00C04F796327")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CommentClass : IComment, PCDLRN.Comment
    {
        /// <summary>
        /// Returns the line as a BSTR converted to a managed string; a null BSTR from the server
        /// arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLine(int Line);
        /// <summary>
        /// Uses the same int numbering as GetLine. Success or failure comes back only as a bool,
        /// not as an exception raised on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern bool SetLine(int Line, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Takes no line number, so the position of the new text is chosen by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern bool AddLine([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Takes the same line number as GetLine and SetLine. Line numbers read before a removal
        /// are not guaranteed by this code to point at the same text afterwards, so re-read them
        /// instead of caching.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern bool RemoveLine(int Line);
    }

    /// <summary>
    /// Drives a server-side dialog from code: button presses and text entry are method calls that
    /// return a result enum.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("AA5A9C1A-9592-4F25-B7D7-A5EEA5378E77")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CommentInputDialogClass : ICommentInputDialog, PCDLRN.CommentInputDialog
    {
        /// <summary>
        /// The result is an ENUM_PRESS_BUTTON_RESULTS taken from the server's int. A .NET enum can
        /// hold any int, so check it against named members rather than assume it is one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern PCDLRN.ENUM_PRESS_BUTTON_RESULTS PressOKButton();
        /// <summary>
        /// Same result type and the same caveat about unnamed values as PressOKButton.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern PCDLRN.ENUM_PRESS_BUTTON_RESULTS PressCancelButton();
        /// <summary>
        /// Setting text returns the same result enum as the button presses, so one result check can
        /// serve all three calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern PCDLRN.ENUM_PRESS_BUTTON_RESULTS SetInputText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputText);
        /// <summary>
        /// The mode is sent as the int value of BringToZPositionMode, and the outcome comes back
        /// only as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern bool BringToZPosition(PCDLRN.BringToZPositionMode zPositionMode);
    }

    /// <summary>
    /// Values run without gaps from 0 to 6, and 0 is DATATYPE_ERROR, so a field or array element
    /// left at its default reads as DATATYPE_ERROR.
    /// </summary>
    public enum DATA_TYPE_TYPES : int
    {
        /// <summary>
        /// Zero value; default(DATA_TYPE_TYPES) and any uninitialized field equal this member.
        /// </summary>
        DATATYPE_ERROR = 0,
        DATATYPE_MEASURED_CONSTANT = 1,
        DATATYPE_CALCULATED_CONSTANT = 2,
        DATATYPE_ALPHANUMERIC = 3,
        DATATYPE_NUMERIC = 4,
        DATATYPE_TOGGLE = 5,
        /// <summary>
        /// Highest member; a cast from 7 or more yields an unnamed value that Enum.IsDefined
        /// rejects.
        /// </summary>
        DATATYPE_EXPRESSION = 6,
    }

    /// <summary>
    /// No member is 0, so default(DCCMODE) is unnamed: Enum.IsDefined(typeof(DCCMODE), 0) returns
    /// false. Assign a member explicitly.
    /// </summary>
    public enum DCCMODE : int
    {
        /// <summary>
        /// The numbers are fixed by the server, so changing them would send a different int across
        /// the call.
        /// </summary>
        PCD_DCC = 100,
        PCD_MANUAL = 101,
    }

    /// <summary>
    /// The 19 members run from 500 to 518 without gaps, so each value is 500 plus its position:
    /// PCD_V, the tenth member, is 509. Like DCCMODE, the default value 0 is not a member.
    /// </summary>
    public enum DIMAXISTYPE : int
    {
        PCD_X = 500,
        PCD_Y = 501,
        PCD_Z = 502,
        PCD_D = 503,
        PCD_R = 504,
        PCD_A = 505,
        PCD_T = 506,
        PCD_PA = 507,
        PCD_PR = 508,
        PCD_V = 509,
        PCD_L = 510,
        PCD_DD = 511,
        PCD_DF = 512,
        PCD_TP = 513,
        PCD_S = 514,
        PCD_RS = 515,
        PCD_RT = 516,
        PCD_PD = 517,
        /// <summary>
        /// Last member; a cast from 519 gives an unnamed value.
        /// </summary>
        PCD_M = 518,
    }

    /// <summary>
    /// Has no [Flags] attribute, so (DIMFORMATFLAG)3 prints as "3" rather than as both names
    /// joined. Whether combined values are accepted is up to the server.
    /// </summary>
    public enum DIMFORMATFLAG : int
    {
        PCD_HEADINGS = 1,
        PCD_SYMBOLS = 2,
    }

    /// <summary>
    /// DimFormatClass.GetHeadingType returns this type and SetHeadingType takes it. Values run from
    /// 0 to 7, and 0 is PCD_NOT_USED, which is also the default value.
    /// </summary>
    public enum DIMFORMATTYPE : int
    {
        /// <summary>
        /// Zero member; an unset DIMFORMATTYPE field equals this.
        /// </summary>
        PCD_NOT_USED = 0,
        PCD_NOM = 1,
        PCD_TOL = 2,
        PCD_MEAS = 3,
        PCD_MAXMIN = 4,
        PCD_DEV = 5,
        PCD_OUTTOL = 6,
        PCD_DEVANG = 7,
    }

    /// <summary>
    /// Exposes DataType objects through two lookups: Item and the default member _Item take an int,
    /// while GetDataTypeInfo takes an ENUM_FIELD_TYPES value.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMember("_Item")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("22407E7B-608A-4D52-9B1D-465A486C81C4")]
    public class DataTypesClass : IDataTypes, PCDLRN.DataTypes
    {
        /// <summary>
        /// Unlike CommandsClass.Item, the key here is a plain int, not a VARIANT, so a string
        /// cannot be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.DataType Item(int Num);
        /// <summary>
        /// The enum argument is sent as its int value, and the result comes back as a DataType
        /// interface pointer, or null if the server returns none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.DataType GetDataTypeInfo(PCDLRN.ENUM_FIELD_TYPES DataType);
        /// <summary>
        /// DispId 0 and the class-level DefaultMember attribute make this the default member for
        /// late-bound and reflection callers; it takes an int named Identifier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.DataType _Item(int Identifier);
    }

    /// <summary>
    /// Declares a single member, Refresh, at DispId 11.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("82F7F0FA-B111-4642-828D-FF81470B00C8")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class DefaultDimensionColorsClass : IDefaultDimensionColors, PCDLRN.DefaultDimensionColors
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no result to check on the
        /// managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void Refresh();
    }

    /// <summary>
    /// Values are grouped in numbered blocks with gaps between them: 2, 16 to 19, 31 to 39, 58 to
    /// 99, 106 to 119 and 124 to 199 have no name. (DialogTypes)2 is therefore a valid cast but
    /// fails Enum.IsDefined and prints as "2".
    /// </summary>
    public enum DialogTypes : int
    {
        /// <summary>
        /// Zero member, so default(DialogTypes) equals GenericDialog.
        /// </summary>
        GenericDialog = 0,
        ProbesDialog = 1,
        FileOpenDialog = 3,
        FileSaveAsDialog = 4,
        AdjustFilterDialog = 5,
        EditFeatureAppearanceDialog = 6,
        DeleteFeaturesDialog = 7,
        CommentDialog = 8,
        SelectCNCMachineDialog = 9,
        GoToDialog = 10,
        ExpressionBuilderDialog = 11,
        DMISImportExportResultsDialog = 12,
        SelectProbeFileDialog = 13,
        CollisionListDialog = 14,
        TraceFieldDialog = 15,
        /// <summary>
        /// Block starting at 20 holds the Measured dialog members, running to 30.
        /// </summary>
        MeasuredCircleDialog = 20,
        MeasuredConeDialog = 21,
        MeasuredCylinderDialog = 22,
        MeasuredLineDialog = 23,
        MeasuredPlaneDialog = 24,
        MeasuredPointDialog = 25,
        MeasuredRoundSlotDialog = 26,
        MeasuredSquareSlotDialog = 27,
        MeasuredSetDialog = 28,
        MeasuredSphereDialog = 29,
        MeasuredTorusDialog = 30,
        /// <summary>
        /// Block starting at 40 holds the Constructed members, running to 57.
        /// </summary>
        ConstructedFeatureDialog = 40,
        ConstructedParentDialog = 41,
        ConstructedCircleDialog = 42,
        ConstructedConeDialog = 43,
        ConstructedCurveDialog = 44,
        ConstructedCylinderDialog = 45,
        ConstructedEllipseDialog = 46,
        ConstructedLineDialog = 47,
        ConstructedPlaneDialog = 48,
        ConstructedPointDialog = 49,
        ConstructedRoundSlotDialog = 50,
        ConstructedSquareSlotDialog = 51,
        ConstructedSphereDialog = 52,
        ConstructedSurfaceDialog = 53,
        ConstructedWidthDialog = 54,
        ConstructedGageDialog = 55,
        ConstructedFilterFeature = 56,
        ConstructedGenericFeature = 57,
        /// <summary>
        /// Block starting at 100 holds the alignment dialog members, running to 105.
        /// </summary>
        BestFitAlignmentDialog = 100,
        LeapFrogAlignmentDialog = 101,
        UtilityAlignmentDialog = 102,
        UtilityIterativeAlignmentDialog = 103,
        TutorBarIterativeAlignmentDialog = 104,
        PointCloudAlignmentDialog = 105,
        /// <summary>
        /// Block starting at 120 holds the point cloud members, running to 123.
        /// </summary>
        PointCloudDialog = 120,
        PointCloudMeshDialog = 121,
        PointCloudOperatorDialog = 122,
        PointCloudDataCollection = 123,
        /// <summary>
        /// Block starting at 200 holds the dimension dialog members, running to 216.
        /// </summary>
        AngleDimensionDialog = 200,
        DistanceDimensionDialog = 201,
        CircularityDimensionDialog = 202,
        FlatnessDimensionDialog = 203,
        StraightnessDimensionDialog = 204,
        AngularityDimensionDialog = 205,
        ParallelismDimensionDialog = 206,
        PerpendicularityDimensionDialog = 207,
        ProfileDimensionDialog = 208,
        CoaxialityDimensionDialog = 209,
        ConcentricityDimensionDialog = 210,
        RunoutDimensionDialog = 211,
        SymmetryDimensionDialog = 212,
        LocationDimensionDialog = 213,
        PositionDimensionDialog = 214,
        DatumDefinitionDialog = 215,
        DimensionalKeyinDialog = 216,
    }

    /// <summary>
    /// A grid of DigitalThreadID objects addressed by two positions, one named for features and one
    /// for segments; the two size arguments of SetSize line up with the two position arguments of
    /// SetValue and GetValue.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("592BD3FE-65D1-4296-91B8-97B95FE9C8A0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class DigitalThreadIDArrayClass : IDigitalThreadIDArray, PCDLRN.DigitalThreadIDArray
    {
        /// <summary>
        /// Returns nothing, so a size the server rejects is not reported here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetSize(int newFeatureSize, int newSegmentSize);
        /// <summary>
        /// The int result is the only outcome reported on the managed side; its meaning is defined
        /// by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int SetValue(int FeaturePosition, int SegmentPosition, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.DigitalThreadID newValue);
        /// <summary>
        /// Uses the same two positions as SetValue and returns an interface pointer, or null if the
        /// server supplies none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.DigitalThreadID GetValue(int FeaturePosition, int SegmentPosition);
    }

    /// <summary>
    /// A one-dimensional list of DigitalThreadIDPair entries, sized with SetSize and read back with
    /// GetSize.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4A57D090-32F4-4C87-B9DB-537352ED7F35")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DigitalThreadIDPairArrayClass : IDigitalThreadIDPairArray, PCDLRN.DigitalThreadIDPairArray
    {
        /// <summary>
        /// One size argument, unlike the two used by DigitalThreadIDArrayClass.SetSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetSize(int newSize);
        /// <summary>
        /// Takes the two halves of a pair as separate DigitalThreadID pointers rather than a
        /// DigitalThreadIDPair, while GetValue returns the pair object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int SetValue(int newPosition, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.DigitalThreadID FeatureID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.DigitalThreadID CharacteristicID);
        /// <summary>
        /// Takes a single position argument and returns the pair as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PCDLRN.DigitalThreadIDPair GetValue(int arrayPosition);
        /// <summary>
        /// Returns the size held by the server; a count cached on the managed side can go stale
        /// after SetSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern int GetSize();
    }

    /// <summary>
    /// Holds two DigitalThreadID values, set together through SetDigitalThreadIDPair.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("9EFAC8D6-ECF0-4D71-A8A4-06189DDD351F")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class DigitalThreadIDPairClass : IDigitalThreadIDPair, PCDLRN.DigitalThreadIDPair
    {
        /// <summary>
        /// Marshaled as IDispatch into a plain object, so the caller gets a late-bound object and
        /// must cast it or use dynamic; it is not typed as DigitalThreadIDPair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDigitalThreadIDPair();
        /// <summary>
        /// Both IDs are set in one call; the int result is the only outcome reported on the managed
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern int SetDigitalThreadIDPair([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.DigitalThreadID FeatureID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.DigitalThreadID CharacteristicID);
    }

    /// <summary>
    /// Reads and writes the DIMFORMATTYPE stored at an int index; the valid index range is
    /// enforced, if at all, by the server.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("AF323DB9-AB0A-11D2-9158-00C04F796327")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DimFormatClass : IDimFormat, PCDLRN.DimFormat
    {
        /// <summary>
        /// Returns the stored value as DIMFORMATTYPE, so an unset slot may read as PCD_NOT_USED or
        /// as an unnamed int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern PCDLRN.DIMFORMATTYPE GetHeadingType(int index);
        /// <summary>
        /// Same index as GetHeadingType; the bool result is the only report of whether the value
        /// was accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern bool SetHeadingType(int index, PCDLRN.DIMFORMATTYPE HeadingType);
    }

    /// <summary>
    /// Holds three indexed settings, field format, location axis and true-position axis, each read
    /// with a Get method and written with a Set method that returns a bool.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("AF323DBC-AB0A-11D2-9158-00C04F796327")]
    public class DimInfoClass : IDimInfo, PCDLRN.DimInfo
    {
        /// <summary>
        /// The value comes back as an ENUM_DINFO_FIELD_TYPES converted from the server's int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern PCDLRN.ENUM_DINFO_FIELD_TYPES GetFieldFormat(int index);
        /// <summary>
        /// Takes the same index as GetFieldFormat; failure is reported only through the bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern bool SetFieldFormat(int index, PCDLRN.ENUM_DINFO_FIELD_TYPES FieldType);
        /// <summary>
        /// Same index scheme as the field format pair, with ENUM_DINFO_LOC_AXES values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern PCDLRN.ENUM_DINFO_LOC_AXES GetLocationAxis(int index);
        /// <summary>
        /// Write side of GetLocationAxis; the enum is sent as its int value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern bool SetLocationAxis(int index, PCDLRN.ENUM_DINFO_LOC_AXES AXIS);
        /// <summary>
        /// Same index scheme, with ENUM_DINFO_TP_AXES values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern PCDLRN.ENUM_DINFO_TP_AXES GetTruePosAxis(int index);
        /// <summary>
        /// Write side of GetTruePosAxis; like the other setters in this class, it reports success
        /// only through the bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern bool SetTruePosAxis(int index, PCDLRN.ENUM_DINFO_TP_AXES AXIS);
    }
}
