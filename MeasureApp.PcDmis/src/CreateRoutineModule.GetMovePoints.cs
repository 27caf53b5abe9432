/*
 * Reads up to four move points that follow the GEARPOINT2 command in the active part program and
 * turns each one into a Gear_npt record. A single command cursor is moved forward with Next(), and
 * its type is checked at fixed offsets. Any error ends the walk, and the points already collected
 * are returned.
 */
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MeasureApp.PcDmis
{
	public partial class CreateRoutineModule
	{
		/// <summary>
		/// Returns an empty list when GEARPOINT2 is missing or is neither a measured point nor a
		/// contact vector point. HasEndLabel adds one more command to skip before the first move
		/// point.
		/// </summary>
		public List<Gear_npt> GetMovePoints(PCDLRN.Application PcdmisApp, bool HasEndLabel = false)
		{
			List<Gear_npt> list = new List<Gear_npt>();
			try
			{
				Gear_npt gear_npt = new Gear_npt();
				Gear_npt gear_npt2 = new Gear_npt();
				Gear_npt gear_npt3 = new Gear_npt();
				Gear_npt gear_npt4 = new Gear_npt();
				Command command = PcdmisApp.ActivePartProgram.Commands.Item("GEARPOINT2");
				if (command == null)
				{
					LogViewerUtil.Log("CreateRoutineModule.GetMovePoints: GEARPOINT2 not found, no move points read", LogViewerSeverity.Warning);
					return list;
				}
				// For a measured point, the first move point is expected three commands after
				// GEARPOINT2, or four when HasEndLabel is set.
				if (command.Type == OBTYPE.MEASURED_POINT)
				{
					if (command != null)
					{
						command.Next();
						command.Next();
						if (HasEndLabel)
						{
							command.Next();
						}
					}
					command.Next();
					if (command.Type == OBTYPE.MOVE_POINT)
					{
						gear_npt = new Gear_npt();
						// Slots 0 to 2 hold the theoretical X, Y and Z parsed from the field text,
						// and the other four slots stay zero.
						gear_npt.reafld = new double[]
						{
							double.Parse(command[ENUM_FIELD_TYPES.THEO_X, 0].ToString()),
							double.Parse(command[ENUM_FIELD_TYPES.THEO_Y, 0].ToString()),
							double.Parse(command[ENUM_FIELD_TYPES.THEO_Z, 0].ToString()),
							0.0,
							0.0,
							0.0,
							0.0
						};
						// pnt and reafld refer to the same array, so a change through one is seen
						// through the other.
						gear_npt.pnt = gear_npt.reafld;
						gear_npt.typ = "CLP";
						gear_npt.prbidi = 18.0;
						command.Marked = false;
						list.Add(gear_npt);
					}
				}
				else if (command.Type == OBTYPE.CONTACT_VECTOR_POINT_FEATURE)
				{
					// For a contact vector point, the first move point is the next command, or the
					// one after it when HasEndLabel is set.
					if (command != null && HasEndLabel)
					{
						command.Next();
					}
					command.Next();
					if (command.Type == OBTYPE.MOVE_POINT)
					{
						gear_npt = new Gear_npt();
						gear_npt.reafld = new double[]
						{
							double.Parse(command[ENUM_FIELD_TYPES.THEO_X, 0].ToString()),
							double.Parse(command[ENUM_FIELD_TYPES.THEO_Y, 0].ToString()),
							double.Parse(command[ENUM_FIELD_TYPES.THEO_Z, 0].ToString()),
							0.0,
							0.0,
							0.0,
							0.0
						};
						gear_npt.pnt = gear_npt.reafld;
						gear_npt.typ = "CLP";
						gear_npt.prbidi = 18.0;
						command.Marked = false;
						list.Add(gear_npt);
					}
				}
				else
				{
					return list;
				}
				// The cursor advances even when a command is not a move point, so each later slot
				// is read at a fixed offset and a command of another type is skipped, not searched
				// past.
				command.Next();
				if (command.Type == OBTYPE.MOVE_POINT)
				{
					gear_npt2 = new Gear_npt();
					gear_npt2.reafld = new double[]
					{
						double.Parse(command[ENUM_FIELD_TYPES.THEO_X, 0].ToString()),
						double.Parse(command[ENUM_FIELD_TYPES.THEO_Y, 0].ToString()),
						double.Parse(command[ENUM_FIELD_TYPES.THEO_Z, 0].ToString()),
						0.0,
						0.0,
						0.0,
						0.0
					};
					gear_npt2.pnt = gear_npt2.reafld;
					gear_npt2.typ = "CLP";
					// Each slot gets its own prbidi: 18, 15, 14 and 11 in order.
					gear_npt2.prbidi = 15.0;
					command.Marked = false;
					list.Add(gear_npt2);
				}
				command.Next();
				if (command.Type == OBTYPE.MOVE_POINT)
				{
					gear_npt3 = new Gear_npt();
					gear_npt3.reafld = new double[]
					{
						double.Parse(command[ENUM_FIELD_TYPES.THEO_X, 0].ToString()),
						double.Parse(command[ENUM_FIELD_TYPES.THEO_Y, 0].ToString()),
						double.Parse(command[ENUM_FIELD_TYPES.THEO_Z, 0].ToString()),
						0.0,
						0.0,
						0.0,
						0.0
					};
					gear_npt3.pnt = gear_npt3.reafld;
					gear_npt3.typ = "CLP";
					gear_npt3.prbidi = 14.0;
					command.Marked = false;
					list.Add(gear_npt3);
				}
				command.Next();
				if (command.Type == OBTYPE.MOVE_POINT)
				{
					gear_npt4 = new Gear_npt();
					gear_npt4.reafld = new double[]
					{
						double.Parse(command[ENUM_FIELD_TYPES.THEO_X, 0].ToString()),
						double.Parse(command[ENUM_FIELD_TYPES.THEO_Y, 0].ToString()),
						double.Parse(command[ENUM_FIELD_TYPES.THEO_Z, 0].ToString()),
						0.0,
						0.0,
						0.0,
						0.0
					};
					gear_npt4.pnt = gear_npt4.reafld;
					gear_npt4.typ = "CLP";
					gear_npt4.prbidi = 11.0;
					command.Marked = false;
					list.Add(gear_npt4);
				}
			}
			catch (Exception ex)
			{
				// A failed parse or a failing command call ends up here and is only logged, so the
				// caller still receives the points read before it.
				LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
			}
			return list;
		}
	}
}
