/*
 * Declares managed classes for two COM objects so that .NET code can create them with new and call
 * into their COM implementation. The methods have no bodies: each call is routed by the runtime to
 * the COM object through the interfaces the class lists, and each DispId fixes the dispatch number
 * that late-bound callers use. KNeptuneServerClass takes positions, paired nominal and actual
 * feature definitions, client declarations and variant-typed data. KNeptuneRotaryClass takes a
 * single position value, five status integers and a command. Both name an event source interface
 * so the COM object can raise events to managed subscribers.
 */
namespace NeptuneLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// ComImport with this Guid makes new KNeptuneRotaryClass() activate the COM class registered
    /// under that CLSID, so the object and its state live on the COM side. ClassInterface None
    /// means no class interface is generated, and callers reach the members only through the
    /// implemented interfaces. The ComSourceInterfaces string is a list of event interface names
    /// ended by a double null character, so adding a second source interface means inserting its
    /// name before the final terminators.
    /// </summary>
    [ComImport, Guid("33CB2B16-E0DB-4EA2-8888-B8A9DA266309"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NeptuneLib._IKNeptuneRotaryEvents\0\0")]
    public class KNeptuneRotaryClass : IKNeptuneRotary, KNeptuneRotary, _IKNeptuneRotaryEvents_Event
    {
        /// <summary>
        /// Passes a single double as the position, with DispId 1. The int result is the value
        /// handed back by the COM method, and its meaning is defined there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern int UpdatePosition([In] double dPos);
        /// <summary>
        /// Sends five status integers in this exact order. They are positional, so reordering the
        /// parameters would silently swap values on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern int UpdateTableStatus([In] int i1, [In] int i2, [In] int i3, [In] int i4, [In] int i5);
        /// <summary>
        /// Gives DispId 3 to the command call. Keep the number unchanged, because late-bound
        /// callers look the method up by this number rather than by its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int DeclareTable([In] int lCmd);
    }

    /// <summary>
    /// Activates the server COM class by this CLSID in the same way as the rotary class, with
    /// events published through _IKNeptuneServerEvents.
    /// </summary>
    [ComImport, Guid("2F246422-CF83-406A-8973-7F7E930BBC5E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NeptuneLib._IKNeptuneServerEvents\0\0")]
    public class KNeptuneServerClass : IKNeptuneServer, KNeptuneServer, _IKNeptuneServerEvents_Event
    {
        /// <summary>
        /// Sends a position of three doubles with a latch flag. As a COM interop parameter, bool is
        /// marshaled as a VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern int UpdatePosition([In] bool IsLatched, [In] double x, [In] double y, [In] double z);
        /// <summary>
        /// Takes a position plus an optional direction. The i, j and k values only have meaning
        /// when bHasDir is true, yet they are always passed because the signature is fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern int LatchedPosition([In] double x, [In] double y, [In] double z, [In] bool bHasDir, [In] double i, [In] double j, [In] double k);
        /// <summary>
        /// DispIds 3 to 14 form the nominal group. The string is marshaled as a BSTR, so a null
        /// Label crosses as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int DefineNomPoint([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] bool bDatum);
        /// <summary>
        /// nBndType is passed through unchanged. With p1 to p6 the line carries two three-value
        /// groups, where the point has one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern int DefineNomLine([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nBndType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double p4, [In] double p5, [In] double p6, [In] double i, [In] double j, [In] double k, [In] bool bDatum);
        /// <summary>
        /// Edgept is the only nominal call that takes a second vector, ni, nj and nk, and its final
        /// flag is named bDatFeat rather than bDatum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern int DefineNomEdgept([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double ni, [In] double nj, [In] double nk, [In] bool bDatFeat);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern int DefineNomPlane([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int DefineNomCircle([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double diam, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int DefineNomSphere([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double diam, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int DefineNomCylinder([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double diam, [In] double len, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int DefineNomCone([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double angle, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int DefineNomEllipse([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double i1, [In] double j1, [In] double k1, [In] double l, [In] double w, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int DefineNomArc([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double @is, [In] double js, [In] double ks, [In] double diam, [In] double angle, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern int DefineNomGCurve([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern int DefineNomSlot([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] int nSlotType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double i1, [In] double j1, [In] double k1, [In] double l, [In] double w, [In] bool bDatum);
        /// <summary>
        /// DispIds 15 to 26 form the actual group, whose parameter lists match their nominal
        /// counterparts one to one. The offset is not always 12: Point goes from 3 to 15 and Plane
        /// from 6 to 18, but Line goes from 4 to 17 and Edgept from 5 to 16, because those two
        /// trade places. Any mapping between the groups must therefore use the listed numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern int DefineActPoint([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] bool bDatum);
        /// <summary>
        /// Written in hex, 0x10 is 16, and the next values continue one by one. Decimal and hex are
        /// mixed in this block, as in 20 here and 30 further down, but the sequence has no gaps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern int DefineActEdgept([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double ni, [In] double nj, [In] double nk, [In] bool bDatFeat);
        /// <summary>
        /// Line sits at 0x11, which is 17, after Edgept. In the nominal group the same two members
        /// appear in the reverse order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern int DefineActLine([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nBndType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double p4, [In] double p5, [In] double p6, [In] double i, [In] double j, [In] double k, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern int DefineActPlane([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern int DefineActCircle([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double diam, [In] bool bDatum);
        /// <summary>
        /// DispId 20 is decimal and falls between 0x13 (19) and 0x15 (21). A sphere takes a centre
        /// and a diameter with no direction vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern int DefineActSphere([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double diam, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern int DefineActCylinder([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double diam, [In] double len, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern int DefineActCone([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double angle, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern int DefineActEllipse([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double i1, [In] double j1, [In] double k1, [In] double l, [In] double w, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern int DefineActArc([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double @is, [In] double js, [In] double ks, [In] double diam, [In] double angle, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern int DefineActGCurve([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] bool bDatum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern int DefineActSlot([In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] int nSlotType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double i1, [In] double j1, [In] double k1, [In] double l, [In] double w, [In] bool bDatum);
        /// <summary>
        /// Returns its result through the out parameter rather than a return value, unlike the
        /// Define methods. The caller must read lpRetValue after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern void DeclareClient([In] int iClientType, [In] int iSubType, out int lpRetValue);
        /// <summary>
        /// Sends only a connection flag and returns nothing to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void OnDualArmNetworkConnected([In] bool bConnected);
        /// <summary>
        /// MarshalAs Struct sends the object as a COM VARIANT. The managed value must therefore be
        /// of a type that converts to a VARIANT, and how the COM side reads it depends on
        /// iClientType and iDataType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern void UpdateNeptuneData([In] int iClientType, [In] int iDataType, [In, MarshalAs(UnmanagedType.Struct)] object Var);
        /// <summary>
        /// Sends only a data-type code. Any data returned has to come back through another path,
        /// such as the event interface, because this call has no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void RequestNeptuneData([In] int iDataType);
        /// <summary>
        /// Passes CrdData as a VARIANT together with a command identifier, and the COM side
        /// interprets it by that identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern void UpdateOneCrdData([In] int iCmdID, [In, MarshalAs(UnmanagedType.Struct)] object CrdData);
        /// <summary>
        /// Uses bIsActual to tell the COM side whether FeatData is actual or nominal. It shares its
        /// VARIANT convention with CopyOneFeatData, which has no such flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void UpdateOneFeatData([In] int iFeatType, [In] bool bIsActual, [In, MarshalAs(UnmanagedType.Struct)] object FeatData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern void CopyOneFeatData([In] int iFeatType, [In, MarshalAs(UnmanagedType.Struct)] object FeatData);
        /// <summary>
        /// Sends a command code and its data, with the data marshaled as a VARIANT like the other
        /// data-exchange calls from 0x1d onward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        public virtual extern void NetworkDmisCmd([In] int iDmisCmd, [In, MarshalAs(UnmanagedType.Struct)] object DmisData);
        /// <summary>
        /// DispId 0x23 (35) is the highest in the class. It uses the same
        /// position-plus-optional-direction layout as LatchedPosition, so i, j and k only count
        /// when bHasDir is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern int DefNomMeasPtData([In] double x, [In] double y, [In] double z, [In] bool bHasDir, [In] double i, [In] double j, [In] double k);
    }
}
