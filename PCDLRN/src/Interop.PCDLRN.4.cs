/*
 * Declares managed views of dispatch interfaces exposed by a COM server, so .NET code can call it
 * late-bound through IDispatch. Each member is invoked by the dispatch ID in its DispId attribute,
 * not by its position in the interface. The collection-style interfaces hand out child objects by
 * index or by a VARIANT key, and two of them can also be walked with First followed by Next. The
 * quick-start interfaces form a chain: BeginTask yields a task, the task moves between steps, and
 * Finish yields the commands it produced. None of these declarations keep state of their own;
 * every object's state lives in the COM server behind it.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must match the interface ID the server registers. The runtime uses it when it asks
    /// the COM object for this interface, so changing it would make that request fail.
    /// </summary>
    [ComImport, Guid("6C4ED348-9DCE-460D-A735-420110714F30"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IProbeToolBoxPages
    {
        /// <summary>
        /// Looks a page up by a value of the Probe_Tool_Page enum. VisibleItemAtIndex instead takes
        /// a plain int position.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeToolBoxPage Item(Probe_Tool_Page PageType);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeToolBoxPage VisibleItemAtIndex(int index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeToolBoxPage First();
        /// <summary>
        /// Takes a page of the same type First returns, so a walk is driven by passing back a page
        /// the caller already holds rather than by keeping a counter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeToolBoxPage Next([MarshalAs(UnmanagedType.Interface)] ProbeToolBoxPage Identifier);
    }

    /// <summary>
    /// DefaultMember names _Item, which carries DispId 0. That is the COM default-member ID, so
    /// late-bound callers that index the object without naming a method reach _Item.
    /// </summary>
    [ComImport, Guid("FCCF1AC1-FA24-11D1-94DC-0060084043B5"), DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IProbes
    {
        /// <summary>
        /// The file name goes to the server as a BSTR. The marshaler allocates that string for the
        /// call and frees it afterwards.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool Add([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// NameorNum is marshaled as a VARIANT, so the caller picks its type at run time. This
        /// signature does not fix it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        PCDLRN.probe Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SaveChanges();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CancelChanges();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SaveChangesAndCloseDialog();
        /// <summary>
        /// Has the same parameter and return types as Item but sits at the default dispatch ID.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PCDLRN.probe _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }

    [ComImport, Guid("CD2D3E11-0915-4860-916D-8095446DBBE2"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPropertySheetDialog
    {
        /// <summary>
        /// The mode is passed as the BringToZPositionMode enum. The server reports its outcome
        /// through the bool return value.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool BringToZPosition(PCDLRN.BringToZPositionMode zPositionMode);
    }

    [ComImport, Guid("DBEFFD8F-8633-11D3-8B56-00C04F796352"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IQualificationSettings
    {
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PCDLRN.tool GetTool();
        /// <summary>
        /// DispId 0x17 is decimal 23, the ID that follows GetTool's 22. The tool goes back to the
        /// server as an interface pointer.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool SetTool([MarshalAs(UnmanagedType.Interface)] PCDLRN.tool tool);
    }

    /// <summary>
    /// Entry point of the quick-start chain: a task obtained here is what later reaches the step
    /// and command objects.
    /// </summary>
    [ComImport, Guid("D2D09820-9054-11DB-B76B-0002A5D5C51B"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQuickStart
    {
        /// <summary>
        /// The task is chosen by an int number, and the task object for that number comes back as
        /// an interface.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PCDLRN.QuickStartTask BeginTask(int TaskNum);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool RemoveHit();
    }

    /// <summary>
    /// Indexed collection of the commands that a task's Finish returns. Item and _Item both take an
    /// int.
    /// </summary>
    [ComImport, DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("49DA44C0-C066-11DB-AEB0-0002A5D5C51B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQuickStartAddedCommands
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        PCDLRN.Command Item(int Num);
        /// <summary>
        /// DispId 0 makes this the default member, which matches the DefaultMember attribute on the
        /// interface.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PCDLRN.Command _Item(int Num);
    }

    /// <summary>
    /// Pairs getters and setters that share a Num argument: edit text, which is read and written as
    /// strings, and control state, which is read and written as bools.
    /// </summary>
    [ComImport, Guid("229F5360-9072-11DB-9350-0002A5D5C51B"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQuickStartStep
    {
        /// <summary>
        /// A BSTR return value is converted to a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPrompt(int Num);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEditText(int Num);
        /// <summary>
        /// Writes the text for the field picked by Num. The matching GetEditText reads from the
        /// same Num.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetEditText(int Num, [MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetControlText(int Num);
        /// <summary>
        /// Reads state as a bool. SetControlState writes the value back under the same Num.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool GetControlState(int Num);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(11)]
        void SetControlState(int Num, bool Value);
        /// <summary>
        /// Takes no number, unlike the other text getters on this interface.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectionPrompt();
    }

    /// <summary>
    /// Steps are reached by int number through Item or through the default member _Item.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("_Item"), Guid("D763AEA0-9071-11DB-B575-0002A5D5C51B")]
    public interface IQuickStartSteps
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PCDLRN.QuickStartStep Item(int Num);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        PCDLRN.QuickStartStep _Item(int Num);
    }

    /// <summary>
    /// Moves through steps in either direction. Finish ends the task and hands back the
    /// added-commands collection.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("9D974AC0-906B-11DB-BB4D-0002A5D5C51B")]
    public interface IQuickStartTask
    {
        /// <summary>
        /// Each move returns the step it lands on, so the caller gets the current step without a
        /// second lookup.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PCDLRN.QuickStartStep NextStep();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PCDLRN.QuickStartStep PrevStep();
        /// <summary>
        /// Returns the QuickStartAddedCommands collection rather than a step.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        PCDLRN.QuickStartAddedCommands Finish();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("_Visible"), Guid("D60EE92F-89A6-40EB-B790-345AA4477A16")]
    public interface IReadoutWindow
    {
        /// <summary>
        /// DispId 0x25 is 37, and GetBAngle's 0x26 is 38. Both take the same ArmNumber int and
        /// return a double.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        double GetAAngle(int ArmNumber);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        double GetBAngle(int ArmNumber);
    }

    [ComImport, Guid("E3A6908D-CB68-42EF-987C-A05B099EDD53"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRegistrySetting
    {
        /// <summary>
        /// Takes no arguments, so it acts on the key this setting object already refers to.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DeleteKey();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool IsWriteable();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("70031A72-A5AC-488D-B5A2-5488D06B6E9D"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IRegistrySettings
    {
        /// <summary>
        /// Like IProbes.Item, the identifier is a VARIANT, so its concrete type is decided by the
        /// caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        PCDLRN.RegistrySetting Item([MarshalAs(UnmanagedType.Struct)] object Identifier);
        /// <summary>
        /// Together with Next, this gives a walk over the settings in which each call to Next
        /// receives the setting returned by the previous call.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PCDLRN.RegistrySetting First();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PCDLRN.RegistrySetting Next([MarshalAs(UnmanagedType.Interface)] PCDLRN.RegistrySetting Identifier);
        /// <summary>
        /// Clears the collection in one call and returns nothing to report on the result.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RemoveAll();
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, Guid("33CE09F2-FFB4-4CBD-A906-0DFDD661CB3D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IReportControl
    {
        /// <summary>
        /// Passes and returns plain ints at DispId 0x18 (24). FlipCROViewByAxis uses 0x19 (25).
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int FlipCROView(int _isVertical);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x19)]
        int FlipCROViewByAxis(int _axisToUse);
    }

    /// <summary>
    /// Offers two access styles: Item and Add return untyped IDispatch objects for late binding,
    /// while ItemControl and AddControl return the typed ReportControl interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("87870BF7-ED5B-450B-A0EC-A848872134FA"), DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IReportControls
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// The placement is given by its four edges, not by width and height. For example, Left 10,
        /// Top 20, Right 110, Bottom 70 describes an area 100 wide and 50 tall.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        object Add(PCDLRN.ENUM_REPORT_TEMPLATE_OBJECTS ObjectType, int Left, int Top, int Right, int Bottom);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
        int Remove([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// Takes the same VARIANT key as Item but returns the typed interface, so members can be
        /// called without late binding.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        PCDLRN.ReportControl ItemControl([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// Takes the same enum type and edge coordinates as Add. Only the return type differs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        PCDLRN.ReportControl AddControl(PCDLRN.ENUM_REPORT_TEMPLATE_OBJECTS ObjectType, int Left, int Top, int Right, int Bottom);
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no result from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(11)]
        void RefreshControls();
        /// <summary>
        /// The default member at DispId 0 returns the same untyped IDispatch object kind as Item.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
    }
}
