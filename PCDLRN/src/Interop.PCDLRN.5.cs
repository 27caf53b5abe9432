namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the host application, the root object that the ProgID
    /// PCDLRN.Application hands out. Only the members this tool calls are declared.
    /// </summary>
    [ComImport, Guid("BE1A40D7-B211-4F70-8B4F-A223DD2A48E5"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IApplication
    {
        [DispId(1)]
        PartProgram ActivePartProgram { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        bool Visible { get; set; }
        [DispId(3)]
        PartPrograms PartPrograms { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The main window title; an offline seat shows "Offline" in it.
        /// </summary>
        [DispId(4)]
        string Caption { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(5)]
        Machines Machines { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        string VersionString { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Reads one value of the host's settings; Default comes back when the key is not set.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRegistryString([MarshalAs(UnmanagedType.BStr)] string Section, [MarshalAs(UnmanagedType.BStr)] string Entry, [MarshalAs(UnmanagedType.BStr)] string Default);
    }

    /// <summary>
    /// Collection of the open part programs. Item takes a 1-based number or a name.
    /// </summary>
    [ComImport, Guid("0AEBBCD3-FFD2-4A10-8DF0-76CE1A3E510D"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPartPrograms
    {
        [DispId(1)]
        int Count { get; }
        /// <summary>
        /// Creates a new program at FileName and makes it the active one; MachineName is the
        /// machine interface ("offline" without a machine) and ProbeName the probe file loaded first.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram Add([MarshalAs(UnmanagedType.BStr)] string FileName, UNITTYPE Units, [MarshalAs(UnmanagedType.BStr)] string MachineName, [MarshalAs(UnmanagedType.BStr)] string ProbeName);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram Open([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string MachineName);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool CloseAll();
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram Item([MarshalAs(UnmanagedType.Struct)] object NameOrNum);
    }

    /// <summary>
    /// One part program. Units is read as a plain int (1 = MM), as the VARIANT arrives.
    /// </summary>
    [ComImport, Guid("8ACDC080-E87D-4249-8AD8-0D924934AC71"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPartProgram
    {
        [DispId(1)]
        Commands Commands { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        string FullName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        Probes Probes { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        EditWindow EditWindow { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        string PartName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(6)]
        string SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(7)]
        string CurrentProbeName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(8)]
        int Units { get; }
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool Save();
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool SaveAs([MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool Close();
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Activate();
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RefreshPart();
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Variable GetVariableValue([MarshalAs(UnmanagedType.BStr)] string VarName);
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ExecutionWindow GetExecutionWindow(int Index);
        /// <summary>
        /// Starts running the program and returns at once; the end is reported by OnEndExecution.
        /// </summary>
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool AsyncExecute();
    }

    /// <summary>
    /// Events of a part program: OnObjectExecuted after each command that ran, OnEndExecution once
    /// the run ends (TerminationType 1 is a normal end).
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IPartProgramEvents_Event
    {
        event IPartProgramEvents_OnObjectExecutedEventHandler OnObjectExecuted;
        event IPartProgramEvents_OnEndExecutionEventHandler OnEndExecution;
    }

    [ComImport, Guid("12024E75-3FAB-4A35-8783-7D50F03B2246"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEditWindow
    {
        [DispId(1)]
        bool Visible { get; set; }
    }

    [ComImport, Guid("D45DCC9A-809F-46B5-9317-84FDA19B9816"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IExecutionWindow
    {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CancelExecution();
    }

    /// <summary>
    /// The connected machines; a Count of 0 means the host runs offline.
    /// </summary>
    [ComImport, Guid("85964ABD-B89E-4E35-9E2F-DAB4BDFB5C77"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMachines
    {
        [DispId(1)]
        int Count { get; }
    }

    [ComImport, Guid("BE1A40D7-B211-4F70-8B4F-A223DD2A48E5")]
    public interface Application : IApplication
    {
    }

    [ComImport, Guid("0AEBBCD3-FFD2-4A10-8DF0-76CE1A3E510D")]
    public interface PartPrograms : IPartPrograms
    {
    }

    [ComImport, Guid("8ACDC080-E87D-4249-8AD8-0D924934AC71")]
    public interface PartProgram : IPartProgram, IPartProgramEvents_Event
    {
    }

    [ComImport, Guid("12024E75-3FAB-4A35-8783-7D50F03B2246")]
    public interface EditWindow : IEditWindow
    {
    }

    [ComImport, Guid("D45DCC9A-809F-46B5-9317-84FDA19B9816")]
    public interface ExecutionWindow : IExecutionWindow
    {
    }

    [ComImport, Guid("85964ABD-B89E-4E35-9E2F-DAB4BDFB5C77")]
    public interface Machines : IMachines
    {
    }
}
