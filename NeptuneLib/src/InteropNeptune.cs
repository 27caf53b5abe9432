/*
 * Declares managed bindings for two COM dual interfaces whose implementation lives outside this
 * code, so that managed callers can invoke them through a runtime callable wrapper.
 * IKNeptuneRotary carries a small set of rotary-table calls. IKNeptuneServer carries position
 * updates, nominal and actual feature definitions, client declaration and VARIANT-based data
 * exchange. No method has a managed body: the runtime forwards each call to the COM object, which
 * owns all state. Because both interfaces are dual, late-bound callers reach methods by DispId and
 * early-bound callers reach them by vtable slot, so both numberings must stay in step with the COM
 * side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NeptuneLib
{
	/// <summary>
	/// The Guid is the IID the runtime passes to QueryInterface when a COM object is cast to this
	/// interface, and a mismatch makes the cast throw InvalidCastException. Vtable slots follow
	/// declaration order, so methods must not be reordered, inserted or removed, even though
	/// DispIds are explicit.
	/// </summary>
	[Guid("E2D49BA0-3127-4281-B87D-B036BADBE355")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
	public interface IKNeptuneRotary
    {
		/// <summary>
		/// Without PreserveSig, the int result is the COM [out, retval] value, and a failing
		/// HRESULT surfaces as a COMException instead of being returned here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		int UpdatePosition([In] double dPos);

		/// <summary>
		/// The five ints cross by value in declared order, and only the COM implementation gives
		/// them meaning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		int UpdateTableStatus([In] int i1, [In] int i2, [In] int i3, [In] int i4, [In] int i5);

		/// <summary>
		/// As with the other int methods here, the result is the retval and failure throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		int DeclareTable([In] int lCmd);
    }

	/// <summary>
	/// This interface has its own IID, and the vtable-order rule applies here too: its 35 methods
	/// are declared in the same order as DispIds 1 to 35, one for one.
	/// </summary>
	[Guid("4151C55E-9F6D-4574-B10B-63ED53F4CB46")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
	public interface IKNeptuneServer
    {
		/// <summary>
		/// In COM interface methods a C# bool marshals as VARIANT_BOOL by default, so the COM side
		/// sees -1 for true and 0 for false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		int UpdatePosition([In] bool IsLatched, [In] double x, [In] double y, [In] double z);

		/// <summary>
		/// There are no optional parameters, so i, j and k must be passed even when bHasDir is
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		int LatchedPosition([In] double x, [In] double y, [In] double z, [In] bool bHasDir, [In] double i, [In] double j, [In] double k);

		/// <summary>
		/// Label is marshaled as a BSTR. The Nom methods (DispIds 3 to 14) and their Act
		/// counterparts (15 to 26) have identical parameter lists, pair by pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		int DefineNomPoint([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] bool bDatum);

		/// <summary>
		/// In this group DefineNomLine comes before DefineNomEdgept, while in the Act group
		/// DefineActEdgept comes before DefineActLine, so matching Nom to Act methods by position
		/// pairs them wrongly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		int DefineNomLine([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nBndType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double p4, [In] double p5, [In] double p6, [In] double i, [In] double j, [In] double k, [In] bool bDatum);

		/// <summary>
		/// Edgept takes two direction triples, i/j/k and ni/nj/nk. Its final flag is named bDatFeat
		/// rather than bDatum but sits in the same last position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		int DefineNomEdgept([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double ni, [In] double nj, [In] double nk, [In] bool bDatFeat);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		int DefineNomPlane([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] bool bDatum);

		/// <summary>
		/// From Circle onward most definitions put nIOType before nCoordType. Point, Edgept, Plane
		/// and GCurve have no nIOType, and Line has nBndType there instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		int DefineNomCircle([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double diam, [In] bool bDatum);

		/// <summary>
		/// Sphere is the only Nom definition with no i/j/k direction triple.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		int DefineNomSphere([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double diam, [In] bool bDatum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		int DefineNomCylinder([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double diam, [In] double len, [In] bool bDatum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		int DefineNomCone([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double angle, [In] bool bDatum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		int DefineNomEllipse([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double i1, [In] double j1, [In] double k1, [In] double l, [In] double w, [In] bool bDatum);

		/// <summary>
		/// The @ prefix lets the keyword is serve as a parameter name, and the argument is still
		/// passed by position like every other one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		int DefineNomArc([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double @is, [In] double js, [In] double ks, [In] double diam, [In] double angle, [In] bool bDatum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		int DefineNomGCurve([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] bool bDatum);

		/// <summary>
		/// nSlotType follows nCoordType, which makes Slot the only definition with three leading
		/// ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		int DefineNomSlot([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] int nSlotType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double i1, [In] double j1, [In] double k1, [In] double l, [In] double w, [In] bool bDatum);

		/// <summary>
		/// Putting DispId before MethodImpl makes no difference, because attribute order is not
		/// part of the binding.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActPoint([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] bool bDatum);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActEdgept([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double ni, [In] double nj, [In] double nk, [In] bool bDatFeat);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		int DefineActLine([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nBndType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double p4, [In] double p5, [In] double p6, [In] double i, [In] double j, [In] double k, [In] bool bDatum);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActPlane([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] bool bDatum);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActCircle([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double diam, [In] bool bDatum);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActSphere([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double diam, [In] bool bDatum);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActCylinder([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double diam, [In] double len, [In] bool bDatum);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActCone([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double p1, [In] double p2, [In] double p3, [In] double i, [In] double j, [In] double k, [In] double angle, [In] bool bDatum);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActEllipse([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double i1, [In] double j1, [In] double k1, [In] double l, [In] double w, [In] bool bDatum);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActArc([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double @is, [In] double js, [In] double ks, [In] double diam, [In] double angle, [In] bool bDatum);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActGCurve([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nCoordType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] bool bDatum);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefineActSlot([In][MarshalAs(UnmanagedType.BStr)] string Label, [In] int nIOType, [In] int nCoordType, [In] int nSlotType, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double i1, [In] double j1, [In] double k1, [In] double l, [In] double w, [In] bool bDatum);

		/// <summary>
		/// With a void return the value comes back through lpRetValue, not as a retval, and a
		/// failing HRESULT still throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		void DeclareClient([In] int iClientType, [In] int iSubType, out int lpRetValue);

		/// <summary>
		/// This is one of the void methods here, so it reports nothing back, and only a failing
		/// HRESULT raises an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		void OnDualArmNetworkConnected([In] bool bConnected);

		/// <summary>
		/// Var is marshaled as a VARIANT whose type the runtime picks from the boxed value; for
		/// example, a boxed int becomes VT_I4 and a double[] becomes a SAFEARRAY of doubles.
		/// </summary>
		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateNeptuneData([In] int iClientType, [In] int iDataType, [MarshalAs(UnmanagedType.Struct)][In] object Var);

		/// <summary>
		/// Only iDataType is sent, and the void signature means no requested data can come back
		/// through this call itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		void RequestNeptuneData([In] int iDataType);

		/// <summary>
		/// CrdData goes across as a VARIANT under the same rules as Var above.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateOneCrdData([In] int iCmdID, [In][MarshalAs(UnmanagedType.Struct)] object CrdData);

		/// <summary>
		/// bIsActual marshals as a VARIANT_BOOL, and FeatData marshals as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		void UpdateOneFeatData([In] int iFeatType, [In] bool bIsActual, [MarshalAs(UnmanagedType.Struct)][In] object FeatData);

		/// <summary>
		/// This method takes the same feature type and VARIANT as UpdateOneFeatData but has no
		/// bIsActual flag.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CopyOneFeatData([In] int iFeatType, [MarshalAs(UnmanagedType.Struct)][In] object FeatData);

		/// <summary>
		/// DmisData is marshaled as a VARIANT, and iDmisCmd travels beside it as a plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		void NetworkDmisCmd([In] int iDmisCmd, [In][MarshalAs(UnmanagedType.Struct)] object DmisData);

		/// <summary>
		/// This method has the same parameter list as LatchedPosition but its own DispId and vtable
		/// slot, so the two are distinct calls to the COM object.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DefNomMeasPtData([In] double x, [In] double y, [In] double z, [In] bool bHasDir, [In] double i, [In] double j, [In] double k);
    }
}
