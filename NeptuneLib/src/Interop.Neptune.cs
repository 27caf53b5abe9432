/*
 * Forwards each callback of the _IKNeptuneDriverEvents interface to a matching public delegate
 * field on one sealed helper object. Each interface method tests its own field and, when a handler
 * is stored, calls it with the same arguments in the same order. When the field is null the call
 * does nothing, and any ref argument goes back to the caller holding the value it came in with.
 * The delegate fields and m_dwCookie are the only state. They are public, so any code holding the
 * object can set them, and a handler has effect only if it is stored before its callback arrives.
 */
namespace NeptuneLib
{
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
	/// reach this object only through the interfaces it implements, here _IKNeptuneDriverEvents.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _IKNeptuneDriverEvents_SinkHelper : _IKNeptuneDriverEvents
	{
		/// <summary>
		/// Each delegate field pairs with the interface method of the same base name, and null
		/// means that callback is ignored. If a combined (multicast) delegate is stored, every
		/// handler runs in order, and each out value ends up as written by the last handler.
		/// </summary>
		public _IKNeptuneDriverEvents_HomeEventHandler m_HomeDelegate;
		public _IKNeptuneDriverEvents_FinishDirverEventHandler m_FinishDirverDelegate;
		public _IKNeptuneDriverEvents_SetSensorOffsetEventHandler m_SetSensorOffsetDelegate;
		public _IKNeptuneDriverEvents_MachineGotoEventHandler m_MachineGotoDelegate;
		public _IKNeptuneDriverEvents_PointMeasEventHandler m_PointMeasDelegate;
		public _IKNeptuneDriverEvents_AtMeasControlEventHandler m_AtMeasControlDelegate;
		public _IKNeptuneDriverEvents_ResetControllerEventHandler m_ResetControllerDelegate;
		public _IKNeptuneDriverEvents_RequestSensorStatusEventHandler m_RequestSensorStatusDelegate;
		public _IKNeptuneDriverEvents_ChangeSensorAnglesEventHandler m_ChangeSensorAnglesDelegate;
		public _IKNeptuneDriverEvents_SetMeasurementParametersEventHandler m_SetMeasurementParametersDelegate;
		public _IKNeptuneDriverEvents_SetPCSJoystickEventHandler m_SetPCSJoystickDelegate;
		public _IKNeptuneDriverEvents_ResetPHCErrorEventHandler m_ResetPHCErrorDelegate;
		/// <summary>
		/// The field and its method use the name KeyInputEvent, so the delegate type name carries
		/// Event twice; the name must match this spelling wherever it is referenced.
		/// </summary>
		public _IKNeptuneDriverEvents_KeyInputEventEventHandler m_KeyInputEventDelegate;
		public _IKNeptuneDriverEvents_ControllerStopEventHandler m_ControllerStopDelegate;
		public _IKNeptuneDriverEvents_SetJoystickDirectionEventHandler m_SetJoystickDirectionDelegate;
		public _IKNeptuneDriverEvents_SetJoystickBackOffDistanceEventHandler m_SetJoystickBackOffDistanceDelegate;
		public _IKNeptuneDriverEvents_ResetScanEventHandler m_ResetScanDelegate;
		public _IKNeptuneDriverEvents_SetDistScanEventHandler m_SetDistScanDelegate;
		public _IKNeptuneDriverEvents_SetCrossPlaneScanEventHandler m_SetCrossPlaneScanDelegate;
		public _IKNeptuneDriverEvents_WPCStepScanEventHandler m_WPCStepScanDelegate;
		public _IKNeptuneDriverEvents_WPCStepScanControlsEventHandler m_WPCStepScanControlsDelegate;
		public _IKNeptuneDriverEvents_WPCScanMotionParamsEventHandler m_WPCScanMotionParamsDelegate;
		public _IKNeptuneDriverEvents_SetFlyModeEventHandler m_SetFlyModeDelegate;
		public _IKNeptuneDriverEvents_SetFlyExecutionEventHandler m_SetFlyExecutionDelegate;
		public _IKNeptuneDriverEvents_ControllerCheckEventHandler m_ControllerCheckDelegate;
		public _IKNeptuneDriverEvents_IPPScanOnLineEventHandler m_IPPScanOnLineDelegate;
		public _IKNeptuneDriverEvents_SetApproachDistanceEventEventHandler m_SetApproachDistanceEventDelegate;
		public _IKNeptuneDriverEvents_IPPScanOnCircleEventHandler m_IPPScanOnCircleDelegate;
		public _IKNeptuneDriverEvents_IPPScanOnCurveEventHandler m_IPPScanOnCurveDelegate;
		/// <summary>
		/// Delegates taking ref object receive what COM interop marshals from a VARIANT argument,
		/// and any object the handler assigns is marshalled back the same way.
		/// </summary>
		public _IKNeptuneDriverEvents_SetScanProbeCalibMeasBlockEventHandler m_SetScanProbeCalibMeasBlockDelegate;
		public _IKNeptuneDriverEvents_Scan3x3MatrixEventHandler m_Scan3x3MatrixDelegate;
		public _IKNeptuneDriverEvents_Scan3x20MatrixEventHandler m_Scan3x20MatrixDelegate;
		public _IKNeptuneDriverEvents_SetScanProbeCalibSphereEventEventHandler m_SetScanProbeCalibSphereEventDelegate;
		public _IKNeptuneDriverEvents_SetScanPointRemovalEventHandler m_SetScanPointRemovalDelegate;
		public _IKNeptuneDriverEvents_SetScanParametersEventHandler m_SetScanParametersDelegate;
		public _IKNeptuneDriverEvents_SetCurSensorNameEventHandler m_SetCurSensorNameDelegate;
		public _IKNeptuneDriverEvents_SetServerStatusEventHandler m_SetServerStatusDelegate;
		public _IKNeptuneDriverEvents_BoundStepScanEventHandler m_BoundStepScanDelegate;
		public _IKNeptuneDriverEvents_MachineGoto2EventHandler m_MachineGoto2Delegate;
		public _IKNeptuneDriverEvents_IPPScanOnCurve2EventHandler m_IPPScanOnCurve2Delegate;
		public _IKNeptuneDriverEvents_IPPRWScanOnSurfaceEventHandler m_IPPRWScanOnSurfaceDelegate;
		public _IKNeptuneDriverEvents_GeneralControlCmdEventHandler m_GeneralControlCmdDelegate;
		public _IKNeptuneDriverEvents_IPPScanOnCurveDensityEventHandler m_IPPScanOnCurveDensityDelegate;
		public _IKNeptuneDriverEvents_GetGeneralInfoEventHandler m_GetGeneralInfoDelegate;
		public _IKNeptuneDriverEvents_SpinRotaryTableEventHandler m_SpinRotaryTableDelegate;
		public _IKNeptuneDriverEvents_GetRotaryTableFixCsyEventHandler m_GetRotaryTableFixCsyDelegate;
		public _IKNeptuneDriverEvents_PtMeasSelfCenterEventHandler m_PtMeasSelfCenterDelegate;
		public _IKNeptuneDriverEvents_IppAlignmentToolEventHandler m_IppAlignmentToolDelegate;
		public _IKNeptuneDriverEvents_RWHeadTouchEventHandler m_RWHeadTouchDelegate;
		public _IKNeptuneDriverEvents_MachineGotoAlignmentEventHandler m_MachineGotoAlignmentDelegate;
		public _IKNeptuneDriverEvents_QueryDriverSensorEventHandler m_QueryDriverSensorDelegate;
		public _IKNeptuneDriverEvents_EnableOemErrorCompEventHandler m_EnableOemErrorCompDelegate;
		public _IKNeptuneDriverEvents_MachineGoto6EventHandler m_MachineGoto6Delegate;
		public _IKNeptuneDriverEvents_StringCmdEventHandler m_StringCmdDelegate;
		public _IKNeptuneDriverEvents_DataConvertEventHandler m_DataConvertDelegate;
		public _IKNeptuneDriverEvents_IPPVariableScanOnCurveEventHandler m_IPPVariableScanOnCurveDelegate;
		public _IKNeptuneDriverEvents_DataConvertABEventHandler m_DataConvertABDelegate;
		public _IKNeptuneDriverEvents_GetControllerErrorMessageEventHandler m_GetControllerErrorMessageDelegate;
		public _IKNeptuneDriverEvents_GetImageAtPositionEventHandler m_GetImageAtPositionDelegate;
		public _IKNeptuneDriverEvents_IPPScanOnCurve4AxisEventHandler m_IPPScanOnCurve4AxisDelegate;
		public _IKNeptuneDriverEvents_GetScanPrbDataCountEventHandler m_GetScanPrbDataCountDelegate;
		public _IKNeptuneDriverEvents_GetScanPrbDataEventHandler m_GetScanPrbDataDelegate;
		public _IKNeptuneDriverEvents_EnableJoystickEventHandler m_EnableJoystickDelegate;
		/// <summary>
		/// Only the constructor touches m_dwCookie, setting it to 0, and no method of this class
		/// reads it; any meaning it has comes from the code that stores a value in it.
		/// </summary>
		public int m_dwCookie;
		
		// Methods
		public void Home (int a, ref int b)
		{
			// With no handler, b is returned exactly as the caller passed it, because the only
			// write to it happens inside this branch.
			if (m_HomeDelegate != null)
			{
				// Passing the ref parameter b as out means the handler cannot read the caller's
				// incoming value and must assign b before it returns; that assigned value is what
				// the caller gets back.
				m_HomeDelegate(a, out b);
				return;
			}
		}

		public void FinishDirver (int a)
		{
			if (m_FinishDirverDelegate != null)
			{
				// FinishDirver has no result parameter, so nothing flows back except an exception
				// thrown by the handler; it propagates out of this method, and COM interop turns
				// it into a failed HRESULT for a COM caller.
				m_FinishDirverDelegate(a);
				return;
			}
		}

		public void SetSensorOffset (double a, double b, double c, double d, ref int e)
		{
			if (m_SetSensorOffsetDelegate != null)
			{
				// The four doubles are passed through unchanged, with no range check or
				// conversion, so the handler alone decides what values are acceptable.
				m_SetSensorOffsetDelegate(a, b, c, d, out e);
				return;
			}
		}

		public void MachineGoto (double a, double b, double c, ref int d)
		{
			if (m_MachineGotoDelegate != null)
			{
				m_MachineGotoDelegate(a, b, c, out d);
				return;
			}
		}

		public void PointMeas (double a, double b, double c, double d, double e, double f, ref int g)
		{
			if (m_PointMeasDelegate != null)
			{
				// The arguments are positional, so the delegate's parameter order must match a
				// through f exactly; a swapped pair of doubles would still compile and silently
				// exchange the values.
				m_PointMeasDelegate(a, b, c, d, e, f, out g);
				return;
			}
		}

		public void AtMeasControl (double a, double b, ref int c)
		{
			if (m_AtMeasControlDelegate != null)
			{
				m_AtMeasControlDelegate(a, b, out c);
				return;
			}
		}

		public void ResetController (ref int a)
		{
			if (m_ResetControllerDelegate != null)
			{
				// The only parameter is the result, so when no handler is stored the caller sees
				// its own initial a again and cannot tell whether anything ran.
				m_ResetControllerDelegate(out a);
				return;
			}
		}

		public void RequestSensorStatus (ref int a)
		{
			if (m_RequestSensorStatusDelegate != null)
			{
				// As with ResetController, the incoming a is discarded when a handler exists,
				// because out forbids the handler from reading it.
				m_RequestSensorStatusDelegate(out a);
				return;
			}
		}

		public void ChangeSensorAngles (double a, double b, ref int c)
		{
			if (m_ChangeSensorAnglesDelegate != null)
			{
				m_ChangeSensorAnglesDelegate(a, b, out c);
				return;
			}
		}

		public void SetMeasurementParameters (double a, double b, double c, double d, ref int e)
		{
			if (m_SetMeasurementParametersDelegate != null)
			{
				// The same shape as SetSensorOffset (four doubles in, one int out), but the
				// delegate types differ, so one handler method can be attached to both fields only
				// if its signature fits each.
				m_SetMeasurementParametersDelegate(a, b, c, d, out e);
				return;
			}
		}

		public void SetPCSJoystick (double a, double b, double c, ref int d)
		{
			if (m_SetPCSJoystickDelegate != null)
			{
				m_SetPCSJoystickDelegate(a, b, c, out d);
				return;
			}
		}

		public void ResetPHCError (int a, ref int b)
		{
			if (m_ResetPHCErrorDelegate != null)
			{
				// a is the input and b the result; for example, if a handler writes 0 to b, the
				// caller's b is 0 after the call whatever it held before.
				m_ResetPHCErrorDelegate(a, out b);
				return;
			}
		}

		public void KeyInputEvent (int a, ref int b)
		{
			if (m_KeyInputEventDelegate != null)
			{
				m_KeyInputEventDelegate(a, out b);
				return;
			}
		}

		public void ControllerStop (int a)
		{
			if (m_ControllerStopDelegate != null)
			{
				// Like FinishDirver, this call takes one int and returns nothing, so handler
				// failures surface only as exceptions.
				m_ControllerStopDelegate(a);
				return;
			}
		}

		public void SetJoystickDirection (int a, bool b)
		{
			if (m_SetJoystickDirectionDelegate != null)
			{
				// Neither parameter is by reference, so nothing flows back to the caller from this
				// callback.
				m_SetJoystickDirectionDelegate(a, b);
				return;
			}
		}

		public void SetJoystickBackOffDistance (double a)
		{
			if (m_SetJoystickBackOffDistanceDelegate != null)
			{
				// The single double is forwarded as is; this callback has no result parameter.
				m_SetJoystickBackOffDistanceDelegate(a);
				return;
			}
		}

		public void ResetScan (ref int a)
		{
			if (m_ResetScanDelegate != null)
			{
				m_ResetScanDelegate(out a);
				return;
			}
		}

		public void SetDistScan (double a, ref int b)
		{
			if (m_SetDistScanDelegate != null)
			{
				// One double in and one int out; the caller's initial b is overwritten only when a
				// handler is stored.
				m_SetDistScanDelegate(a, out b);
				return;
			}
		}

		public void SetCrossPlaneScan (double a, double b, double c, double d, double e, double f, ref int g)
		{
			if (m_SetCrossPlaneScanDelegate != null)
			{
				m_SetCrossPlaneScanDelegate(a, b, c, d, e, f, out g);
				return;
			}
		}

		public void WPCStepScan (double a, double b, double c, double d, double e, double f, double g, double h, double i, double j, double k, double l, ref int m)
		{
			if (m_WPCStepScanDelegate != null)
			{
				// Twelve doubles a through l are followed by the out result m, which is the
				// thirteenth argument of the delegate.
				m_WPCStepScanDelegate(a, b, c, d, e, f, g, h, i, j, k, l, out m);
				return;
			}
		}

		public void WPCStepScanControls (double a, double b, double c, ref int d)
		{
			if (m_WPCStepScanControlsDelegate != null)
			{
				// Three doubles in and the int result d out; the handler must assign d.
				m_WPCStepScanControlsDelegate(a, b, c, out d);
				return;
			}
		}

		public void WPCScanMotionParams (double a, double b, ref int c)
		{
			if (m_WPCScanMotionParamsDelegate != null)
			{
				m_WPCScanMotionParamsDelegate(a, b, out c);
				return;
			}
		}

		public void SetFlyMode (int a)
		{
			if (m_SetFlyModeDelegate != null)
			{
				// A single int is forwarded, and SetFlyExecution below has the same shape, so the
				// two differ only by which field is invoked.
				m_SetFlyModeDelegate(a);
				return;
			}
		}

		public void SetFlyExecution (int a)
		{
			if (m_SetFlyExecutionDelegate != null)
			{
				m_SetFlyExecutionDelegate(a);
				return;
			}
		}

		public void ControllerCheck (int a, ref int b)
		{
			if (m_ControllerCheckDelegate != null)
			{
				// a is passed by value and b comes back through out, so the handler sees only a.
				m_ControllerCheckDelegate(a, out b);
				return;
			}
		}

		public void IPPScanOnLine (double a, double b, double c, double d, double e, double f, double g, double h, double i, double j, ref int k)
		{
			if (m_IPPScanOnLineDelegate != null)
			{
				// Ten doubles a through j precede the out result k.
				m_IPPScanOnLineDelegate(a, b, c, d, e, f, g, h, i, j, out k);
				return;
			}
		}

		public void SetApproachDistanceEvent (double a, ref int b)
		{
			if (m_SetApproachDistanceEventDelegate != null)
			{
				m_SetApproachDistanceEventDelegate(a, out b);
				return;
			}
		}

		public void IPPScanOnCircle (double a, double b, double c, double d, double e, double f, double g, double h, double i, double j, double k, double l, ref int m)
		{
			if (m_IPPScanOnCircleDelegate != null)
			{
				// Twelve doubles precede the out result, the same count as WPCStepScan, but the
				// two use separate delegate types.
				m_IPPScanOnCircleDelegate(a, b, c, d, e, f, g, h, i, j, k, l, out m);
				return;
			}
		}

		public void IPPScanOnCurve (double a, double b, double c, double d, double e, double f, double g, double h, double i, double j, double k, double l, double m, double n, double o, double p, int q, double r, double s, double t, ref int u)
		{
			if (m_IPPScanOnCurveDelegate != null)
			{
				// The single int q sits between doubles p and r as the seventeenth argument, so
				// the handler's signature must keep an int in that position; u is the result.
				m_IPPScanOnCurveDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p, q, r, s, t, out u);
				return;
			}
		}

		public void SetScanProbeCalibMeasBlock (ref object a, ref int b)
		{
			if (m_SetScanProbeCalibMeasBlockDelegate != null)
			{
				// a is passed as ref, so the handler sees the caller's object and may replace it,
				// while b is out and must be assigned.
				m_SetScanProbeCalibMeasBlockDelegate(ref a, out b);
				return;
			}
		}

		public void Scan3x3Matrix (ref object a, ref int b)
		{
			if (m_Scan3x3MatrixDelegate != null)
			{
				// The same pattern as SetScanProbeCalibMeasBlock: the object goes in and may come
				// back replaced, and b is the required result.
				m_Scan3x3MatrixDelegate(ref a, out b);
				return;
			}
		}

		public void Scan3x20Matrix (ref object a, ref int b)
		{
			if (m_Scan3x20MatrixDelegate != null)
			{
				m_Scan3x20MatrixDelegate(ref a, out b);
				return;
			}
		}

		public void SetScanProbeCalibSphereEvent (double a, double b, double c, double d, double e, double f, double g, ref int h)
		{
			if (m_SetScanProbeCalibSphereEventDelegate != null)
			{
				// Seven doubles precede the out result h.
				m_SetScanProbeCalibSphereEventDelegate(a, b, c, d, e, f, g, out h);
				return;
			}
		}

		public void SetScanPointRemoval (int a, double b, double c, ref int d)
		{
			if (m_SetScanPointRemovalDelegate != null)
			{
				// An int comes first, then two doubles, then the out result d.
				m_SetScanPointRemovalDelegate(a, b, c, out d);
				return;
			}
		}

		public void SetScanParameters (double a, double b, ref int c)
		{
			if (m_SetScanParametersDelegate != null)
			{
				m_SetScanParametersDelegate(a, b, out c);
				return;
			}
		}

		public void SetCurSensorName (string a, string b, ref int c)
		{
			if (m_SetCurSensorNameDelegate != null)
			{
				// The two strings are forwarded without checks, so a null string reaches the
				// handler as null.
				m_SetCurSensorNameDelegate(a, b, out c);
				return;
			}
		}

		public void SetServerStatus (int a, int b, ref int c)
		{
			if (m_SetServerStatusDelegate != null)
			{
				// Two ints in and an int result out through c.
				m_SetServerStatusDelegate(a, b, out c);
				return;
			}
		}

		public void BoundStepScan (ref object a, double b, double c, double d, double e, double f, double g, ref int h)
		{
			if (m_BoundStepScanDelegate != null)
			{
				// The object comes first by ref and is followed by six doubles, with h as the out
				// result.
				m_BoundStepScanDelegate(ref a, b, c, d, e, f, g, out h);
				return;
			}
		}

		public void MachineGoto2 (double a, double b, double c, double d, double e, ref int f)
		{
			if (m_MachineGoto2Delegate != null)
			{
				// Five doubles precede the out result f.
				m_MachineGoto2Delegate(a, b, c, d, e, out f);
				return;
			}
		}

		public void IPPScanOnCurve2 (int a, bool b, bool c, ref object d)
		{
			if (m_IPPScanOnCurve2Delegate != null)
			{
				// There is no int result here; d, passed by ref, is the only value that can flow
				// back, and with no handler it returns unchanged.
				m_IPPScanOnCurve2Delegate(a, b, c, ref d);
				return;
			}
		}

		public void IPPRWScanOnSurface (double a, double b, int c, bool d, bool e, ref object f)
		{
			if (m_IPPRWScanOnSurfaceDelegate != null)
			{
				// Two doubles, an int and two bools are inputs, and f carries the object both
				// ways.
				m_IPPRWScanOnSurfaceDelegate(a, b, c, d, e, ref f);
				return;
			}
		}

		public void GeneralControlCmd (int a, ref object b, ref int c)
		{
			if (m_GeneralControlCmdDelegate != null)
			{
				// Unlike most methods in this class, c is passed as ref and not out, so the
				// handler can read the caller's incoming c, and if it leaves c alone that value
				// returns unchanged.
				m_GeneralControlCmdDelegate(a, ref b, ref c);
				return;
			}
		}

		public void IPPScanOnCurveDensity (double a, double b, bool c, ref int d)
		{
			if (m_IPPScanOnCurveDensityDelegate != null)
			{
				// d is also forwarded as ref, so the same rule holds: the handler sees the
				// caller's d and need not assign it.
				m_IPPScanOnCurveDensityDelegate(a, b, c, ref d);
				return;
			}
		}

		public void GetGeneralInfo (int a, ref double b, ref int c)
		{
			if (m_GetGeneralInfoDelegate != null)
			{
				// Two results come back, the double b and the int c, and both must be assigned by
				// the handler because they are passed as out.
				m_GetGeneralInfoDelegate(a, out b, out c);
				return;
			}
		}

		public void SpinRotaryTable (int a, double b, ref int c)
		{
			if (m_SpinRotaryTableDelegate != null)
			{
				// An int and a double go in, and c is the out result.
				m_SpinRotaryTableDelegate(a, b, out c);
				return;
			}
		}

		public void GetRotaryTableFixCsy (int a, ref int b)
		{
			if (m_GetRotaryTableFixCsyDelegate != null)
			{
				// a goes in and b comes back through out.
				m_GetRotaryTableFixCsyDelegate(a, out b);
				return;
			}
		}

		public void PtMeasSelfCenter (double a, double b, double c, double d, double e, double f, ref int g)
		{
			if (m_PtMeasSelfCenterDelegate != null)
			{
				// Six doubles precede the out result g, the same layout as PointMeas and
				// IppAlignmentTool, yet each callback has its own delegate type.
				m_PtMeasSelfCenterDelegate(a, b, c, d, e, f, out g);
				return;
			}
		}

		public void IppAlignmentTool (double a, double b, double c, double d, double e, double f, ref int g)
		{
			if (m_IppAlignmentToolDelegate != null)
			{
				m_IppAlignmentToolDelegate(a, b, c, d, e, f, out g);
				return;
			}
		}

		public void RWHeadTouch (int a, ref int b)
		{
			if (m_RWHeadTouchDelegate != null)
			{
				// One int in and one int out.
				m_RWHeadTouchDelegate(a, out b);
				return;
			}
		}

		public void MachineGotoAlignment (double a, double b, double c, double d, double e, double f, double g, double h, double i, ref int j)
		{
			if (m_MachineGotoAlignmentDelegate != null)
			{
				// Nine doubles a through i precede the out result j.
				m_MachineGotoAlignmentDelegate(a, b, c, d, e, f, g, h, i, out j);
				return;
			}
		}

		public void QueryDriverSensor (ref int a)
		{
			if (m_QueryDriverSensorDelegate != null)
			{
				// The only parameter is the result, so with no handler the caller's a comes back
				// untouched.
				m_QueryDriverSensorDelegate(out a);
				return;
			}
		}

		public void EnableOemErrorComp (int a, string b, string c, ref int d)
		{
			if (m_EnableOemErrorCompDelegate != null)
			{
				// An int and two strings are inputs, forwarded as is, and d is the out result.
				m_EnableOemErrorCompDelegate(a, b, c, out d);
				return;
			}
		}

		public void MachineGoto6 (double a, double b, double c, double d, double e, double f, ref int g)
		{
			if (m_MachineGoto6Delegate != null)
			{
				// Six doubles precede the out result g.
				m_MachineGoto6Delegate(a, b, c, d, e, f, out g);
				return;
			}
		}

		public void StringCmd (int a, string b, int c, ref int d)
		{
			if (m_StringCmdDelegate != null)
			{
				// The string sits between two ints, and d is the out result.
				m_StringCmdDelegate(a, b, c, out d);
				return;
			}
		}

		public void DataConvert (int a, ref double b, ref double c, ref double d, ref int e)
		{
			if (m_DataConvertDelegate != null)
			{
				// Only a is an input; b, c, d and e are all passed as out, so any values the
				// caller put in them are discarded whenever a handler runs.
				m_DataConvertDelegate(a, out b, out c, out d, out e);
				return;
			}
		}

		public void IPPVariableScanOnCurve (int a, bool b, bool c, ref object d)
		{
			if (m_IPPVariableScanOnCurveDelegate != null)
			{
				// Same parameter layout as IPPScanOnCurve2, but invoked through a separate field,
				// so assigning one handler does not cover the other.
				m_IPPVariableScanOnCurveDelegate(a, b, c, ref d);
				return;
			}
		}

		public void DataConvertAB (int a, double b, double c, double d, double e, double f, double g, ref double h, ref double i, ref int j)
		{
			if (m_DataConvertABDelegate != null)
			{
				// Seven inputs (the int a and six doubles b through g) produce three out values:
				// h, i and j.
				m_DataConvertABDelegate(a, b, c, d, e, f, g, out h, out i, out j);
				return;
			}
		}

		public void GetControllerErrorMessage (int a, ref string b, ref int c)
		{
			if (m_GetControllerErrorMessageDelegate != null)
			{
				// The ref string b is forwarded as out, so the caller's incoming string never
				// reaches the handler and must be replaced by it; c is an int result.
				m_GetControllerErrorMessageDelegate(a, out b, out c);
				return;
			}
		}

		public void GetImageAtPosition (double a, double b, double c, ref int d)
		{
			if (m_GetImageAtPositionDelegate != null)
			{
				// Three doubles in and an int result out.
				m_GetImageAtPositionDelegate(a, b, c, out d);
				return;
			}
		}

		public void IPPScanOnCurve4Axis (int a, ref object b)
		{
			if (m_IPPScanOnCurve4AxisDelegate != null)
			{
				// The object b travels both ways by ref, and there is no separate int result.
				m_IPPScanOnCurve4AxisDelegate(a, ref b);
				return;
			}
		}

		public void GetScanPrbDataCount (ref int a)
		{
			if (m_GetScanPrbDataCountDelegate != null)
			{
				// Only a result is returned; as elsewhere, the caller's a stays unchanged when no
				// handler is stored.
				m_GetScanPrbDataCountDelegate(out a);
				return;
			}
		}

		public void GetScanPrbData (ref object a, ref int b)
		{
			if (m_GetScanPrbDataDelegate != null)
			{
				// Unlike every other ref object parameter in this class, a is passed as out, so
				// the handler cannot see the caller's object and must supply a new one.
				m_GetScanPrbDataDelegate(out a, out b);
				return;
			}
		}

		public void EnableJoystick (bool a, ref int b)
		{
			if (m_EnableJoystickDelegate != null)
			{
				// A bool in and an int result out through b.
				m_EnableJoystickDelegate(a, out b);
				return;
			}
		}

		internal _IKNeptuneDriverEvents_SinkHelper ()
			: base()
		{
			// The constructor is internal, so only code in this assembly can create the helper;
			// every assignment here equals the default the runtime already gives the field, so
			// each callback starts as a no-op.
			m_dwCookie = 0;
			m_HomeDelegate = null;
			m_FinishDirverDelegate = null;
			m_SetSensorOffsetDelegate = null;
			m_MachineGotoDelegate = null;
			m_PointMeasDelegate = null;
			m_AtMeasControlDelegate = null;
			m_ResetControllerDelegate = null;
			m_RequestSensorStatusDelegate = null;
			m_ChangeSensorAnglesDelegate = null;
			m_SetMeasurementParametersDelegate = null;
			m_SetPCSJoystickDelegate = null;
			m_ResetPHCErrorDelegate = null;
			m_KeyInputEventDelegate = null;
			m_ControllerStopDelegate = null;
			m_SetJoystickDirectionDelegate = null;
			m_SetJoystickBackOffDistanceDelegate = null;
			m_ResetScanDelegate = null;
			m_SetDistScanDelegate = null;
			m_SetCrossPlaneScanDelegate = null;
			m_WPCStepScanDelegate = null;
			m_WPCStepScanControlsDelegate = null;
			m_WPCScanMotionParamsDelegate = null;
			m_SetFlyModeDelegate = null;
			m_SetFlyExecutionDelegate = null;
			m_ControllerCheckDelegate = null;
			m_IPPScanOnLineDelegate = null;
			m_SetApproachDistanceEventDelegate = null;
			m_IPPScanOnCircleDelegate = null;
			m_IPPScanOnCurveDelegate = null;
			m_SetScanProbeCalibMeasBlockDelegate = null;
			m_Scan3x3MatrixDelegate = null;
			m_Scan3x20MatrixDelegate = null;
			m_SetScanProbeCalibSphereEventDelegate = null;
			m_SetScanPointRemovalDelegate = null;
			m_SetScanParametersDelegate = null;
			m_SetCurSensorNameDelegate = null;
			m_SetServerStatusDelegate = null;
			m_BoundStepScanDelegate = null;
			m_MachineGoto2Delegate = null;
			m_IPPScanOnCurve2Delegate = null;
			m_IPPRWScanOnSurfaceDelegate = null;
			m_GeneralControlCmdDelegate = null;
			m_IPPScanOnCurveDensityDelegate = null;
			m_GetGeneralInfoDelegate = null;
			m_SpinRotaryTableDelegate = null;
			m_GetRotaryTableFixCsyDelegate = null;
			m_PtMeasSelfCenterDelegate = null;
			m_IppAlignmentToolDelegate = null;
			m_RWHeadTouchDelegate = null;
			m_MachineGotoAlignmentDelegate = null;
			m_QueryDriverSensorDelegate = null;
			m_EnableOemErrorCompDelegate = null;
			m_MachineGoto6Delegate = null;
			m_StringCmdDelegate = null;
			m_DataConvertDelegate = null;
			m_IPPVariableScanOnCurveDelegate = null;
			m_DataConvertABDelegate = null;
			m_GetControllerErrorMessageDelegate = null;
			m_GetImageAtPositionDelegate = null;
			m_IPPScanOnCurve4AxisDelegate = null;
			m_GetScanPrbDataCountDelegate = null;
			m_GetScanPrbDataDelegate = null;
			// Every one of the delegate fields declared above is set to null here, one per line.
			m_EnableJoystickDelegate = null;
		}
	}
}
