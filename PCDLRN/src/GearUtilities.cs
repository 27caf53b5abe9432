/*
 * Declares the managed side of a COM automation surface: enums whose explicit numbers cross the
 * interop boundary, two interfaces whose properties carry dispatch ids and have no managed bodies,
 * and an event handler delegate. A call on one of these interfaces goes through the COM interop
 * layer to the object behind it. Strings travel as BSTRs, the indexer result travels as a VARIANT
 * and returned commands travel as interface pointers. For that reason the ids, marshaling
 * attributes and enum numbers here must stay in step with the native side.
 */
namespace PCDLRN
{
    /// <summary>
    /// Opposite faces sit three apart: TOP 0 and BOTTOM 3, RIGHT 1 and LEFT 4, BACK 2 and FRONT 5,
    /// so (value + 3) % 6 gives the opposite face of any named value.
    /// </summary>
    public enum ENUM_PLANE_TYPE
    {
        PLANE_TOP = 0,
        PLANE_RIGHT = 1,
        PLANE_BACK = 2,
        PLANE_BOTTOM = 3,
        PLANE_LEFT = 4,
        PLANE_FRONT = 5
    }

    /// <summary>
    /// The numbers are explicit and not contiguous, so they must not be renumbered; casting 6
    /// through 9 or 12 to this type yields a value with no name, which Enum.IsDefined rejects.
    /// </summary>
    public enum FDATA_COORDSYS
    {
        FDATA_POLAR = 4,
        FDATA_CAD = 5,
        FDATA_PARTMM3 = 10,
        FDATA_MACHINE = 11,
        FDATA_PART = 13
    }

    /// <summary>
    /// Only these four numbers have names; the gaps between 3, 27 and 100 are part of the contract
    /// and must be kept.
    /// </summary>
    public enum FDATA_DATASET
    {
        FDATA_THEO = 2,
        FDATA_MEAS = 3,
        FDATA_TARG = 27,
        FDATA_ALL = 100
    }

    /// <summary>
    /// BALLCENTER jumps to 12, so a loop counting up from 0 over the member count would never reach
    /// it; Enum.GetValues lists all three.
    /// </summary>
    public enum FHITDATA_TYPES
    {
        FHITDATA_CENTROID = 0,
        FHITDATA_VECTOR = 1,
        FHITDATA_BALLCENTER = 12
    }

    public partial interface IBasicScan
    {
        /// <summary>
        /// Getter and setter repeat the property's dispatch id, so late-bound callers see one
        /// read-write member under id 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        BSF_ENUM Filter
        {
            // InternalCall leaves the accessor without a managed body; the call is routed through
            // interop to the COM object behind the interface.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        BSBOUNDCOND_ENUM BoundaryCondition
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            set;
        }
    }

    public partial interface ICommand
    {
        /// <summary>
        /// Dispatch id 0 is the IDispatch default member, so a late-bound caller that reads the
        /// object without naming a member gets this string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string _ID
        {
            // The value crosses the boundary as a BSTR and arrives as an ordinary managed string.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ID sits under dispatch id 3 and is a separate property from _ID, so setting one does not
        /// go through the other's accessor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string ID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// No setter is declared, so assigning Type does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        OBTYPE Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }

        /// <summary>
        /// Marshaled as a COM interface pointer; the caller gets a wrapper typed as DimensionCmd.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        DimensionCmd DimensionCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        FeatCmd FeatureCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        IBasicScan BasicScanCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-write flag; get and set both reach the same native property through id 21.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool Marked
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        Comment CommentCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(53)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only, like Type; only a getter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        bool IsToolkitCommand
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(116)]
            get;
        }

        /// <summary>
        /// IndexerName exposes this two-argument indexer to other languages as GetFieldValue
        /// instead of Item; DataType and TypeIndex together choose the field value returned.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("GetFieldValue")]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        object this[ENUM_FIELD_TYPES DataType, int TypeIndex]
        {
            // PreserveSig keeps the signature as written instead of treating it as an
            // HRESULT-returning call, and Struct marshals the result as a VARIANT, so the object
            // can hold any automation type and callers must cast it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }

    #region delegate PartProgramEvents_OnEndExecutionEventHandler
    /// <summary>
    /// Receives the termination type as a plain int rather than an enum, so handlers must interpret
    /// the number themselves.
    /// </summary>
    public delegate void IPartProgramEvents_OnEndExecutionEventHandler(int TerminationType);
    #endregion
}
