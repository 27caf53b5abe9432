namespace CommonUtils.Tools
{
    // Kind of a path entry (Gear_npt.cq_Type): set by the generators, read by the simulation and
    // sent to the main program with the simulation path. Every emitter file uses its own names for
    // the same kinds; they are aliases of one value. Compare by value: ToString() gives any alias.
    public enum Cq_Type
    {
        NONE = 0,
        // Move up to the clearance plane.
        CLEARANCE = 1,
        Clearance = CLEARANCE,
        GOTO = CLEARANCE,
        AddClearancePlane = CLEARANCE,
        Npt_Clear = CLEARANCE,
        CLP = CLEARANCE,
        Way_Clearance = CLEARANCE,
        // Probe file and tip change.
        TIP = 2,
        Probe = TIP,
        AddTipAndProbe = TIP,
        Npt_AddTip = TIP,
        ToolChange = TIP,
        PRB = TIP,
        Tip = TIP,
        Way_COP = TIP,
        // Rotary table turn; rtp holds the table angle.
        REF_PNT = 3,
        Rotary = REF_PNT,
        AddRotary = REF_PNT,
        Npt_Rotary = REF_PNT,
        Rotate = REF_PNT,
        RotatePt = REF_PNT,
        // Plain move of the probe centre.
        MOVE = 4,
        Move = MOVE,
        MovePoint = MOVE,
        Npt_Move = MOVE,
        ANY = MOVE,
        Way_Point = MOVE,
        // Nominal hit of a scan line.
        SCAN = 5,
        AddLine = SCAN,
        Npt_Gear = SCAN,
        Scan = SCAN,
        Line = SCAN,
        CmdPt = SCAN,
        Way_Hite = SCAN,
        // Pitch points: "PITCHn" and "PITCH_n".
        TOUCH_ON = 6,
        PitchPoint = TOUCH_ON,
        TOUCH = 7,
        POINT = TOUCH,
        // Lift after a measured point, and the approach before a scan.
        RETRACT = 8,
        ActMeas = RETRACT,
        APPROACH = 9
    }
}
