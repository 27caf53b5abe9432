/*
 * Emits a reference-tooth routine into a PCDLRN command list. The routine starts with an operator
 * prompt that picks manual, DCC, theoretical or no measurement, then has one labelled branch per
 * choice, and ends with a tail that turns two stored point-and-vector pairs into construction
 * points. The branches share twelve program variables allocated in the constructor: each branch
 * fills them and jumps to BUILDREFPOINT, where the tail reads them. Jump targets are created in
 * different Emit methods (the DCC branch even falls back to MANREFTOOTH), so all five must be
 * emitted for every jump to find its label. Most helpers append a command and move the insertion
 * point after it, so commands land in call order.
 */
using CommonUtils.Enums;
using CommonUtils.LogViewer;
using GearMaster.Models;
using MeasureApp.PcDmis.Properties;
using PCDLRN;
using System;
using System.Globalization;

namespace MeasureApp.PcDmis.ReferencePoint
{
    /// <summary>
    /// Emits the reference-point branch commands.
    /// </summary>
    internal sealed class RefPointBranchBuilder : IRefPointBranchBuilder
    {
        /// <summary>
        /// Millimetres per inch. FromMm divides by this and ToMm multiplies by it, so 25.4 mm
        /// becomes 1.00000 in an inch program.
        /// </summary>
        private const double InchPerMm = 25.4;
        private const double DegToRad = Math.PI / 180.0;
        /// <summary>
        /// Extra room added to the CHECK_DISTANCE in the DCC branch, converted to program units. In
        /// an inch program it becomes 5 / 25.4 = 0.19685.
        /// </summary>
        private const double SearchMarginMm = 5.0;
        /// <summary>
        /// Retract distance for the DCC branch, converted through FromMm like the margin above.
        /// </summary>
        private const double DccRetractMm = 0.1;
        /// <summary>
        /// Toggle values passed unchanged to SetToggleString. CommentTypeOperator is also reused
        /// for the COORD_TYPE, NORM_RELEARN and USE_THEO fields.
        /// </summary>
        private const int CommentTypeInput = 3;
        private const int CommentTypeOperator = 1;
        /// <summary>
        /// Toggle values for MAN_DCC_MODE. The DCC and theory branches use ModeDcc; the manual
        /// branch uses ModeManual.
        /// </summary>
        private const int ModeDcc = 1;
        private const int ModeManual = 2;

        /// <summary>
        /// Set once by the constructor and shared by every Emit method. The geometry supplies the
        /// theoretical point pair and the safe move point.
        /// </summary>
        private readonly IReferencePointGeometry _geometry;
        private readonly IFeatureIdAllocator _idAllocator;
        private readonly Units _units;
        private readonly GearDataModel _gearData;
        /// <summary>
        /// The constructor turns null into an empty string. InsertLoadProbe then skips loading
        /// entirely when the probe name is empty.
        /// </summary>
        private readonly string _probeName;
        private readonly string _tipName;

        // Variable names holding the two reference vectors that become the construction points.
        private readonly string _vgp1X, _vgp1Y, _vgp1Z, _vgp1I, _vgp1J, _vgp1K;
        /// <summary>
        /// Each branch writes all six of each set and EmitFixedTailAndEnd reads them. The builder
        /// that emits the branches must therefore also emit the tail, or the two would refer to
        /// different variable names.
        /// </summary>
        private readonly string _vgp2X, _vgp2Y, _vgp2Z, _vgp2I, _vgp2J, _vgp2K;

        /// <summary>
        /// Only geometry, idAllocator and gearData are null-checked. Null probe or tip names become
        /// empty strings, so a missing probe skips the load commands rather than throwing.
        /// </summary>
        public RefPointBranchBuilder(
            IReferencePointGeometry geometry,
            IFeatureIdAllocator idAllocator,
            Units units,
            GearDataModel gearData,
            string probeName,
            string tipName)
        {
            _geometry = geometry ?? throw new ArgumentNullException(nameof(geometry));
            _idAllocator = idAllocator ?? throw new ArgumentNullException(nameof(idAllocator));
            _units = units;
            _gearData = gearData ?? throw new ArgumentNullException(nameof(gearData));
            _probeName = probeName ?? string.Empty;
            _tipName = tipName ?? string.Empty;

            // The twelve names are allocated once here, not per branch. That lets the manual, DCC
            // and theory branches all write the same variables that the tail casts into GEARPOINT1
            // and GEARPOINT2.
            _vgp1X = _idAllocator.Allocate("VGP1X");
            _vgp1Y = _idAllocator.Allocate("VGP1Y");
            _vgp1Z = _idAllocator.Allocate("VGP1Z");
            _vgp1I = _idAllocator.Allocate("VGP1I");
            _vgp1J = _idAllocator.Allocate("VGP1J");
            _vgp1K = _idAllocator.Allocate("VGP1K");
            _vgp2X = _idAllocator.Allocate("VGP2X");
            _vgp2Y = _idAllocator.Allocate("VGP2Y");
            _vgp2Z = _idAllocator.Allocate("VGP2Z");
            _vgp2I = _idAllocator.Allocate("VGP2I");
            _vgp2J = _idAllocator.Allocate("VGP2J");
            _vgp2K = _idAllocator.Allocate("VGP2K");
        }

        /// <inheritdoc />
        public void EmitOptionHeader(Commands commands, GearTypeContext ctx)
        {
            // Each Emit method rejects null arguments before writing anything, so a null never
            // leaves a partial block. After that, a failure inside the try still leaves the
            // commands already added in the list.
            if (commands == null) throw new ArgumentNullException(nameof(commands));
            if (ctx == null) throw new ArgumentNullException(nameof(ctx));

            try
            {
                // Retract and clearance-plane move come first, so the probe is clear before the
                // operator answers the prompt.
                InsertRetract(commands, Fmt(ctx.RetractDistance));
                commands.Add(OBTYPE.MOVE_CLEARP, true).Marked = true;
                commands.InsertionPointAfter(commands.LastCommand);

                // Creates a comment that takes operator input, with id REFTOOTHOPTION. The gotos
                // below read its INPUT value.
                InsertOptionInputComment(commands, "REFTOOTHOPTION",
                    Resources.Routine_RefToothOptionPrompt,
                    Resources.Routine_RefToothOptionManual,
                    Resources.Routine_RefToothOptionDcc,
                    Resources.Routine_RefToothOptionTheory,
                    Resources.Routine_RefToothOptionSkip);
                // Each test upper-cases the input, so "m" and "M" both jump to MANREFTOOTH.
                InsertOptionIfGoto(commands, "REFTOOTHOPTION", "MANREFTOOTH", "M");
                InsertOptionIfGoto(commands, "REFTOOTHOPTION", "DCCREFTOOTH", "D");
                // The four tests run in order, and the first match jumps away.
                InsertOptionIfGoto(commands, "REFTOOTHOPTION", "THEORYREFTOOTH", "T");
                InsertOptionIfGoto(commands, "REFTOOTHOPTION", "SKIPREFTOOTH", "N");

                // Any answer that matches none of M, D or T falls through past these gotos, just
                // as "N" does. It lands here and jumps to ENDREFTOOTH, skipping the reference
                // point.
                InsertLabel(commands, "SKIPREFTOOTH");
                // This unconditional jump means code emitted after the header is reached only
                // through its labels.
                InsertGoto(commands, "ENDREFTOOTH");
            }
            catch (Exception ex)
            {
                // Logs and rethrows with the original stack trace, so the caller still sees the
                // exception.
                LogViewerUtil.Log($"RefPointBranchBuilder.EmitOptionHeader: {ex.Message}", LogViewerSeverity.Error);
                throw;
            }
        }

        /// <inheritdoc />
        public void EmitManualBranch(Commands commands, GearTypeContext ctx)
        {
            if (commands == null) throw new ArgumentNullException(nameof(commands));
            if (ctx == null) throw new ArgumentNullException(nameof(ctx));

            try
            {
                // Manual branch: the probe is loaded, the machine is put in manual mode, and probe
                // compensation is switched off before the operator takes the two hits.
                InsertLabel(commands, "MANREFTOOTH");
                InsertLoadProbe(commands);
                InsertMode(commands, ModeManual);
                InsertProbeCompensation(commands, on: false);

                InsertOperatorComment(commands, Resources.Routine_RefToothManualPrompt);

                // The geometry supplies the theoretical pair. It is passed with alreadyInUnits:
                // true, so InsertContactVectorPoint writes the coordinates without millimetre
                // conversion.
                _geometry.ComputeReferencePair(_gearData, _units,
                    out CpointD theory1, out CpointD theory2);

                var p1 = _idAllocator.Allocate("ManPoint1");
                var p2 = _idAllocator.Allocate("ManPoint2");
                // Each point gets the same values as theoretical and measured, one hit, and a
                // closing END_MEASURED_FEATURE.
                InsertContactVectorPoint(commands, p1, theory1, alreadyInUnits: true);
                InsertContactVectorPoint(commands, p2, theory2, alreadyInUnits: true);

                // Copies the two measured features' XYZ and IJK into the shared variables before
                // the jump to the tail.
                AssignPairFromFeatures(commands, p1, p2);
                InsertGoto(commands, "BUILDREFPOINT");
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"RefPointBranchBuilder.EmitManualBranch: {ex.Message}", LogViewerSeverity.Error);
                throw;
            }
        }

        /// <inheritdoc />
        public void EmitDccBranch(Commands commands, GearTypeContext ctx)
        {
            if (commands == null) throw new ArgumentNullException(nameof(commands));
            if (ctx == null) throw new ArgumentNullException(nameof(ctx));

            try
            {
                InsertLabel(commands, "DCCREFTOOTH");
                InsertLoadProbe(commands);
                InsertMode(commands, ModeDcc);

                // CHECK_DISTANCE: three tooth depths (less the probe radius) plus a search margin.
                var stepMm = Math.Abs(ctx.TipRadius - ctx.RootRadius) - ctx.ProbeRadius;
                InsertCheckDistance(commands, Fmt(3.0 * stepMm + FromMm(SearchMarginMm)));
                InsertPrehit(commands, Fmt(ctx.PrehitDistance));
                InsertRetract(commands, Fmt(FromMm(DccRetractMm)));

                // Raise to the clearance plane, then pre-position the probe at the safe point.
                commands.Add(OBTYPE.MOVE_CLEARP, true).Marked = true;
                commands.InsertionPointAfter(commands.LastCommand);
                var safe = _geometry.ComputeSafeMovePoint(ctx);
                InsertMovePoint(commands, safe);

                // Order the theory pair by rotation direction.
                _geometry.ComputeReferencePair(_gearData, _units, out var theneg, out var thepos);
                CpointD lead, trail;
                // A negative RotationDir makes the first point of the pair (theneg) the lead. Zero
                // or positive makes the second point the lead. Only the vectors of lead and trail
                // are used further down.
                if (ctx.RotationDir < 0) { lead = theneg; trail = thepos; }
                else { lead = thepos; trail = theneg; }
                var r1u = Fmt(lead.u); var r1v = Fmt(lead.v); var r1w = Fmt(lead.w);
                var r2u = Fmt(trail.u); var r2v = Fmt(trail.v); var r2w = Fmt(trail.w);
                var sgn = Fmt(ctx.RadialSign);
                var rTip = Fmt(ctx.TipRadius);
                var probeZ = Fmt(ctx.ProbeZ);
                // Angular steps in degrees as fractions of one tooth pitch. For 20 teeth the pitch
                // is 18°, giving scanStep 3°, scanStep4 0.75°, scanStep2 1.5° and halfTooth 9°.
                // ToothCount must be nonzero, or these become non-finite text.
                var scanStep = Fmt((360.0 / ctx.ToothCount) / 6.0);
                var scanStep4 = Fmt((360.0 / ctx.ToothCount) / 24.0);
                var scanStep2 = Fmt((360.0 / ctx.ToothCount) / 12.0);
                var halfTooth = Fmt(180.0 / ctx.ToothCount);
                // Move radius outside or inside the tip, depending on RadialSign. For tip 50, sign
                // +1 and SafeDistance 3, moves go to radius 53.
                var safeR = Fmt(ctx.TipRadius + ctx.RadialSign * ctx.SafeDistance);
                // Mid radius between tip and root, shifted by the probe radius. Example: (50 + 45)
                // / 2 + 1 = 48.5. Pass 2 prefers the hit closer to this radius.
                var slotR = Fmt((ctx.TipRadius + ctx.RootRadius) / 2 + ctx.RadialSign * ctx.ProbeRadius);
                // Approach length for the side hits: prehit distance plus one probe radius.
                var backScan = Fmt(ctx.PrehitDistance + 1.0 * ctx.ProbeRadius);

                var gapMm = Math.Abs(ctx.TipRadius - ctx.RootRadius);
                var contactRUser = ctx.TipRadius + ctx.RadialSign * ctx.ProbeRadius;
                // Contact radius at the tip is tip + sign × probe radius. The gate spans 15% to
                // 75% of the tooth depth inward from it. Example: tip 50, root 45, probe 1, sign
                // +1 gives contact 51, gc1 50.25 and gc2 47.25. Min and max keep the gate ordered
                // for either sign.
                var gc1 = contactRUser - ctx.RadialSign * 0.15 * gapMm;
                var gc2 = contactRUser - ctx.RadialSign * 0.75 * gapMm;
                var gateLow = Fmt(Math.Min(gc1, gc2));
                var gateHigh = Fmt(Math.Max(gc1, gc2));
                // These thresholds equal the gate bounds. A hit outside the gate therefore always
                // has side +1 (near the tip) or -1 (deeper), and side 0 means inside the gate.
                var deAttachHi = Fmt(contactRUser - ctx.RadialSign * 0.15 * gapMm);
                var deAttachLo = Fmt(contactRUser - ctx.RadialSign * 0.75 * gapMm);
                // Slot-bottom threshold at 85% of the depth; 46.75 in the example. A hit deeper
                // than this is taken as the probe entering the gap between teeth.
                var slotEndDetect = Fmt(contactRUser - ctx.RadialSign * 0.85 * gapMm);
                // Sideways offset for the slot-side hits: 40% of the depth less the probe radius.
                // In the example, 0.4 × 5 − 1 = 1.
                var slotEdgeOff = Fmt(0.4 * gapMm - ctx.ProbeRadius);
                var sgnLit = Fmt(ctx.RadialSign);

                // VTRY counts search retries. The search gives up once it reaches 5.
                InsertAssignment(commands, "VTRY", "0");
                double nomHeliAngDeg = 0.0;
                if (ctx.IsHelical && ctx.BaseRadius > 1e-6)
                {
                    // Helical gear: start angle shifted by the helix twist at the probing height.
                    nomHeliAngDeg = (ctx.HelixSign * ToMm(ctx.ProbeZ))
                                  * Math.Tan(ctx.BaseHelixAngle * DegToRad)
                                  / ctx.BaseRadius * (180.0 / Math.PI);
                }
                InsertAssignment(commands, "VANG", Fmt(nomHeliAngDeg));

                // VTOOTHANG stays 0 until the first hit outside the gate fixes the search
                // direction. VLASTSIDE and VCURSIDE hold the side of the previous and current
                // hits.
                InsertAssignment(commands, "VTOOTHANG", "0");
                InsertAssignment(commands, "VLASTSIDE", "0");
                InsertAssignment(commands, "VCURSIDE", "0");

                // Aliases for the program variable names used inside the built expressions.
                var ANG = "VANG"; var TRY = "VTRY"; var TOOTHANG = "VTOOTHANG"; var LASTSIDE = "VLASTSIDE"; var CURSIDE = "VCURSIDE";

                // ---------------- PASS 1: search for the reference flank ----------------
                var probe1 = _idAllocator.Allocate("DCCPROBE1");
                var vdp1x = _idAllocator.Allocate("VDP1X");
                var vdp1y = _idAllocator.Allocate("VDP1Y");
                var vdp1z = _idAllocator.Allocate("VDP1Z");
                var vdp1i = _idAllocator.Allocate("VDP1I");
                var vdp1j = _idAllocator.Allocate("VDP1J");
                var vdp1k = _idAllocator.Allocate("VDP1K");

                // Loop target of the flank search. Each pass moves out to safeR at VANG, then
                // probes radially at the tip radius.
                InsertLabel(commands, "FINDFLANK1");
                // Positions the probe at the safe radius on the current search angle, at the
                // probing height.
                InsertMovePointExpr(commands, $"({safeR}*COS(DEG2RAD({ANG})))", $"({safeR}*SIN(DEG2RAD({ANG})))", probeZ);
                // The approach vector is radial, with RadialSign choosing inward or outward. The
                // nominal point lies on the tip circle.
                InsertAssignment(commands, vdp1i, $"({sgn}*COS(DEG2RAD({ANG})))");
                InsertAssignment(commands, vdp1j, $"({sgn}*SIN(DEG2RAD({ANG})))");
                InsertAssignment(commands, vdp1k, "0");
                InsertAssignment(commands, vdp1x, $"({rTip}*COS(DEG2RAD({ANG})))");
                InsertAssignment(commands, vdp1y, $"({rTip}*SIN(DEG2RAD({ANG})))");
                InsertAssignment(commands, vdp1z, probeZ);
                InsertBoundVectorPoint(commands, probe1, new[] { vdp1x, vdp1y, vdp1z, vdp1i, vdp1j, vdp1k });

                // Radial distance of the hit from the axis. All later tests compare this with the
                // radii computed above.
                var rUser1 = $"SQRT({probe1}.X*{probe1}.X+{probe1}.Y*{probe1}.Y)";
                var dAttach = $"(({sgnLit}*({rUser1}-{deAttachHi}))>0)";
                var dAttachOut = $"(({sgnLit}*({deAttachLo}-{rUser1}))>0)";
                // Latches the first nonzero side into VTOOTHANG. Once set to +1 or −1 it never
                // changes, so it fixes which way the angle steps.
                InsertAssignment(commands, TOOTHANG, $"IF({TOOTHANG}==0,IF({dAttach},1,IF({dAttachOut},-1,0)),{TOOTHANG})");
                var vcurside = $"IF({dAttach},1,IF({dAttachOut},-1,0))";
                InsertAssignment(commands, CURSIDE, vcurside);

                // Step back with the finer step when the side changed since the last sample.
                var vMatch = $"(({LASTSIDE}*{CURSIDE})<0)";
                // When the side has flipped since the last hit, the flank was crossed. The angle
                // then steps back against VTOOTHANG by half a coarse step (scanStep2); otherwise
                // it advances by scanStep. Example with 20 teeth: +3° per coarse step and −1.5°
                // after a flip.
                var vStepAngSigned = $"IF({vMatch},(-{TOOTHANG})*{scanStep2},{TOOTHANG}*{scanStep})";

                var slotEndLabel = "SLOTBOTTOM";
                // Tested before the retry, so a hit deep in the slot leaves the loop at once for
                // the slot-side measurement.
                InsertConditionalGoto(commands, slotEndLabel, $"(({sgnLit}*({slotEndDetect}-{rUser1}))>0)");

                var okCond = $"(({rUser1}>={gateLow}) AND ({rUser1}<={gateHigh}))";
                // The loop ends when the hit is in the gate or after five retries, so FINDFLANK1
                // runs at most six times.
                var retryCond = $"({okCond}) OR ({TRY}>=5)";
                InsertConditionalRetry(commands, "FINDFLANK1", retryCond, new[]
                {
                    (ANG, $"{ANG}+({vStepAngSigned})"),
                    (LASTSIDE, CURSIDE),
                    (TRY, $"{TRY}+1")
                });

                // Reached after the loop ends. A hit still outside the gate means retries ran out,
                // so the operator is told and sent to the manual branch.
                InsertConditionalGoto(commands, "MANREFTOOTH_MSG", $"({rUser1}<{gateLow}) OR ({rUser1}>{gateHigh})");
                var okLabel = "FINDFLANK1_OK";
                InsertGoto(commands, okLabel);
                InsertLabel(commands, "MANREFTOOTH_MSG");
                InsertOperatorComment(commands, "Reference tooth flank not found after retries. Please manual measure.");
                InsertGoto(commands, "MANREFTOOTH");
                InsertLabel(commands, okLabel);
                commands.InsertionPointAfter(commands.LastCommand);

                var afterSlot = "SLOTBOTTOM_END";
                // The in-gate path jumps over the slot-bottom block straight to pass 2.
                InsertGoto(commands, afterSlot);

                // ---------------- slot bottom reached: measure both slot sides ----------------
                InsertLabel(commands, "SLOTBOTTOM");
                var slotL = _idAllocator.Allocate("SLOTLEFT");
                var slotR2 = _idAllocator.Allocate("SLOTRIGHT");
                // These are fixed variable names, not the allocated ones above. VDP1Z holds the
                // radial length here, not a height.
                var vdpx = "VDP1X"; var vdpy = "VDP1Y"; var vdpz = "VDP1Z";
                var vdpi = "VDP1I"; var vdpj = "VDP1J";

                // Shifts the deep hit sideways by slotEdgeOff in X. It then stores its radius and
                // the unit radial direction (VDP1I, VDP1J) for the side hits.
                InsertAssignment(commands, vdpx, $"({probe1}.X+{sgnLit}*{slotEdgeOff})");
                InsertAssignment(commands, vdpy, $"{probe1}.Y");
                InsertAssignment(commands, vdpz, $"SQRT({vdpx}*{vdpx}+{vdpy}*{vdpy})");
                InsertAssignment(commands, vdpi, $"({vdpx}/{vdpz})");
                InsertAssignment(commands, vdpj, $"({vdpy}/{vdpz})");

                // Each side hit starts backScan away along the radial direction turned 90° one way
                // or the other. It approaches back toward the radial line, with the vector
                // pointing opposite to that offset.
                InsertBoundVectorPoint(commands, slotL, new[]
                {
                    $"({vdpx}+(-1.00000*{vdpj})*{backScan})",
                    $"({vdpy}+{vdpi}*{backScan})",
                    probeZ,
                    $"{vdpj}",
                    $"(-1.00000*{vdpi})",
                    "0"
                });
                InsertBoundVectorPoint(commands, slotR2, new[]
                {
                    $"({vdpx}+{vdpj}*{backScan})",
                    $"({vdpy}+(-1.00000*{vdpi})*{backScan})",
                    probeZ,
                    $"(-1.00000*{vdpj})",
                    $"{vdpi}",
                    "0"
                });

                // Retreats along the radial direction to the safe radius, then to the clearance
                // plane, before the next hits are taken elsewhere.
                InsertMovePointExpr(commands, $"({safeR}*{vdpi})", $"({safeR}*{vdpj})", probeZ);
                commands.Add(OBTYPE.MOVE_CLEARP, true).Marked = true;
                commands.InsertionPointAfter(commands.LastCommand);

                // The side hits give the reference positions. Their vectors are the tangential
                // approach directions, not the theoretical vectors used in pass 2.
                InsertAssignment(commands, _vgp1X, $"{slotL}.X");
                InsertAssignment(commands, _vgp1Y, $"{slotL}.Y");
                InsertAssignment(commands, _vgp1Z, probeZ);
                InsertAssignment(commands, _vgp1I, $"{vdpj}");
                InsertAssignment(commands, _vgp1J, $"(-1.00000*{vdpi})");
                InsertAssignment(commands, _vgp1K, "0");

                InsertAssignment(commands, _vgp2X, $"{slotR2}.X");
                InsertAssignment(commands, _vgp2Y, $"{slotR2}.Y");
                InsertAssignment(commands, _vgp2Z, probeZ);
                InsertAssignment(commands, _vgp2I, $"(-1.00000*{vdpj})");
                InsertAssignment(commands, _vgp2J, $"{vdpi}");
                InsertAssignment(commands, _vgp2K, "0");
                InsertGoto(commands, "BUILDREFPOINT");
                InsertLabel(commands, afterSlot);
                commands.InsertionPointAfter(commands.LastCommand);

                // Falls back to +1 when no side was ever latched, so pass 2 still steps in a
                // defined direction.
                var attachGuess = $"IF({TOOTHANG}==0,1,{TOOTHANG})";

                // ---------------- PASS 2: second probe with a finer angular step ----------------
                var probe2 = _idAllocator.Allocate("DCCPROBE2");
                // Advances the angle by a quarter of the coarse step (scanStep4) in the latched
                // direction, then repeats the radial hit as probe DCCPROBE2.
                InsertAssignment(commands, ANG, $"{ANG}+({attachGuess})*{scanStep4}");
                InsertMovePointExpr(commands, $"({safeR}*COS(DEG2RAD({ANG})))", $"({safeR}*SIN(DEG2RAD({ANG})))", probeZ);
                InsertAssignment(commands, vdp1i, $"({sgnLit}*COS(DEG2RAD({ANG})))");
                InsertAssignment(commands, vdp1j, $"({sgnLit}*SIN(DEG2RAD({ANG})))");
                InsertAssignment(commands, vdp1k, "0");
                InsertAssignment(commands, vdp1x, $"({rTip}*COS(DEG2RAD({ANG})))");
                InsertAssignment(commands, vdp1y, $"({rTip}*SIN(DEG2RAD({ANG})))");
                InsertAssignment(commands, vdp1z, probeZ);
                InsertBoundVectorPoint(commands, probe2, new[] { vdp1x, vdp1y, vdp1z, vdp1i, vdp1j, vdp1k });

                // Use the second probe when it lies within the gate and closer to the mid radius than the first.
                const string ANGmeasr = "VMEASR"; const string ANGpitr = "VPITR";
                // Example: with slotR 48.5, a first hit at 50.0 and a second at 48.9 inside the
                // gate, the second is chosen because 0.4 < 1.5.
                var rProbe1 = $"SQRT({probe1}.X*{probe1}.X+{probe1}.Y*{probe1}.Y)";
                var rProbe2 = $"SQRT({probe2}.X*{probe2}.X+{probe2}.Y*{probe2}.Y)";
                var okCond2 = $"(({rProbe2}>={gateLow}) AND ({rProbe2}<={gateHigh}))";
                var sideCondMeas = $"(({okCond2}) AND (ABS({rProbe2}-{slotR})<ABS({rProbe1}-{slotR})))";
                InsertAssignment(commands, ANGmeasr, $"IF({sideCondMeas},{probe2}.X,{probe1}.X)");
                InsertAssignment(commands, ANGpitr, $"IF({sideCondMeas},{probe2}.Y,{probe1}.Y)");

                // With a latched side VDEVR is 1. Otherwise it is 1 only when the first hit lies
                // further outward (by RadialSign) than the second. It chooses which way to rotate
                // and which theoretical vector goes with which point.
                InsertAssignment(commands, "VDEVR", $"IF({TOOTHANG}==0,IF(({sgnLit}*({rProbe1}-{rProbe2}))>0,1,0),1)");
                const string ANGdevrL = "VDEVR";

                // Rotates the chosen hit about the axis by plus or minus half a tooth pitch,
                // according to VDEVR. Example: a hit at (50, 0) rotated by 9° lands at (49.384,
                // 7.822).
                var devrSign = $"(IF({ANGdevrL}==1,1,-1)*{halfTooth})";
                var s2x = $"({ANGmeasr}*COS(DEG2RAD({devrSign}))-{ANGpitr}*SIN(DEG2RAD({devrSign})))";
                var s2y = $"({ANGmeasr}*SIN(DEG2RAD({devrSign}))+{ANGpitr}*COS(DEG2RAD({devrSign})))";
                // Chord length between the hit and its rotated copy: 2 × 50 × sin(4.5°) ≈ 7.846 in
                // the example.
                InsertAssignment(commands, "VTIPR", $"SQRT(({s2x}-{ANGmeasr})*({s2x}-{ANGmeasr})+({s2y}-{ANGpitr})*({s2y}-{ANGpitr}))");
                var tipDist = "VTIPR";
                // Unit direction of that chord, about (−0.0785, 0.9969) in the example. VANG is
                // reused for the sine, so the search angle is gone after this assignment.
                InsertAssignment(commands, "VROOTR", $"(({s2x}-{ANGmeasr})/{tipDist})");
                var rootCos = "VROOTR";
                InsertAssignment(commands, "VANG", $"(({s2y}-{ANGpitr})/{tipDist})");
                var rootSin = "VANG";

                // The verification hit starts backScan along the chord from the chosen hit and
                // approaches back toward it.
                var probe3 = _idAllocator.Allocate("DccPoint2");
                var verify3 = new[]
                {
                    $"({ANGmeasr}+{rootCos}*{backScan})",
                    $"({ANGpitr}+{rootSin}*{backScan})",
                    probeZ,
                    $"(-1.00000*{rootCos})",
                    $"(-1.00000*{rootSin})",
                    "0"
                };
                InsertBoundVectorPoint(commands, probe3, verify3);

                var rVerify = $"SQRT({probe3}.X*{probe3}.X+{probe3}.Y*{probe3}.Y)";
                // Moves radially out to safeR through the verification hit, then to the clearance
                // plane.
                InsertMovePointExpr(commands, $"({safeR}*{probe3}.X/{rVerify})", $"({safeR}*{probe3}.Y/{rVerify})", probeZ);
                commands.Add(OBTYPE.MOVE_CLEARP, true).Marked = true;
                commands.InsertionPointAfter(commands.LastCommand);

                // VGP1 is the chosen hit with one theoretical vector; VGP2 is the verification hit
                // with the other. VDEVR decides which vector goes to which, so the pair swaps
                // together.
                InsertAssignment(commands, _vgp1X, ANGmeasr);
                InsertAssignment(commands, _vgp1Y, ANGpitr);
                InsertAssignment(commands, _vgp1Z, probeZ);
                InsertAssignment(commands, _vgp1I, $"IF({ANGdevrL}==1,{r1u},{r2u})");
                InsertAssignment(commands, _vgp1J, $"IF({ANGdevrL}==1,{r1v},{r2v})");
                InsertAssignment(commands, _vgp1K, $"IF({ANGdevrL}==1,{r1w},{r2w})");

                InsertAssignment(commands, _vgp2X, $"{probe3}.X");
                InsertAssignment(commands, _vgp2Y, $"{probe3}.Y");
                InsertAssignment(commands, _vgp2Z, $"{probe3}.Z");
                InsertAssignment(commands, _vgp2I, $"IF({ANGdevrL}==1,{r2u},{r1u})");
                InsertAssignment(commands, _vgp2J, $"IF({ANGdevrL}==1,{r2v},{r1v})");
                InsertAssignment(commands, _vgp2K, $"IF({ANGdevrL}==1,{r2w},{r1w})");

                InsertGoto(commands, "BUILDREFPOINT");
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"RefPointBranchBuilder.EmitDccBranch: {ex.Message}", LogViewerSeverity.Error);
                throw;
            }
        }

        /// <inheritdoc />
        public void EmitTheoryBranch(Commands commands, GearTypeContext ctx)
        {
            if (commands == null) throw new ArgumentNullException(nameof(commands));
            if (ctx == null) throw new ArgumentNullException(nameof(ctx));

            try
            {
                // Theory branch: loads the probe, sets DCC mode and inserts the theoretical pair
                // as measured points with Marked set false, unlike the manual branch.
                InsertLabel(commands, "THEORYREFTOOTH");
                InsertLoadProbe(commands);
                InsertMode(commands, ModeDcc);

                _geometry.ComputeReferencePair(_gearData, _units,
                    out var theory1, out var theory2);
                var t1 = _idAllocator.Allocate("TheoryPoint1");
                var t2 = _idAllocator.Allocate("TheoryPoint2");
                InsertContactVectorPoint(commands, t1, theory1, alreadyInUnits: true, marked: false);
                InsertContactVectorPoint(commands, t2, theory2, alreadyInUnits: true, marked: false);

                AssignPairFromFeatures(commands, t1, t2);
                InsertGoto(commands, "BUILDREFPOINT");
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"RefPointBranchBuilder.EmitTheoryBranch: {ex.Message}", LogViewerSeverity.Error);
                throw;
            }
        }

        /// <inheritdoc />
        public void EmitFixedTailAndEnd(Commands commands, GearTypeContext ctx)
        {
            if (commands == null) throw new ArgumentNullException(nameof(commands));
            if (ctx == null) throw new ArgumentNullException(nameof(ctx));

            try
            {
                // Every branch jumps here. The header's skip path jumps past it to ENDREFTOOTH.
                InsertLabel(commands, "BUILDREFPOINT");

                // Cast the two assigned vectors into construction points for the later gear measurements.
                var p1Exprs = new[] { _vgp1X, _vgp1Y, _vgp1Z, _vgp1I, _vgp1J, _vgp1K };
                var p2Exprs = new[] { _vgp2X, _vgp2Y, _vgp2Z, _vgp2I, _vgp2J, _vgp2K };
                // The IDs GEARPOINT1 and GEARPOINT2 are fixed strings, not allocated names.
                InsertCastConstructionPoint(commands, "GEARPOINT1", p1Exprs);
                InsertCastConstructionPoint(commands, "GEARPOINT2", p2Exprs);
                // End label for the whole routine. Commands emitted after it run whether or not a
                // reference point was built.
                InsertLabel(commands, "ENDREFTOOTH");
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"RefPointBranchBuilder.EmitFixedTailAndEnd: {ex.Message}", LogViewerSeverity.Error);
                throw;
            }
        }

        // --- Pair assignment helpers ----------------------------------------------------------------------------

        private void AssignPairFromFeatures(Commands commands, string point1Id, string point2Id)
        {
            InsertAssignment(commands, _vgp1X, $"{point1Id}.X");
            InsertAssignment(commands, _vgp1Y, $"{point1Id}.Y");
            InsertAssignment(commands, _vgp1Z, $"{point1Id}.Z");
            InsertAssignment(commands, _vgp1I, $"{point1Id}.I");
            InsertAssignment(commands, _vgp1J, $"{point1Id}.J");
            InsertAssignment(commands, _vgp1K, $"{point1Id}.K");

            InsertAssignment(commands, _vgp2X, $"{point2Id}.X");
            InsertAssignment(commands, _vgp2Y, $"{point2Id}.Y");
            InsertAssignment(commands, _vgp2Z, $"{point2Id}.Z");
            InsertAssignment(commands, _vgp2I, $"{point2Id}.I");
            InsertAssignment(commands, _vgp2J, $"{point2Id}.J");
            InsertAssignment(commands, _vgp2K, $"{point2Id}.K");
        }

        /// <summary>
        /// Like AssignPairFromFeatures, but shifts each position by probeRadius along its own
        /// vector. Example: point (10, 0, 0) with vector (1, 0, 0) and radius 0.5 gives (10.5, 0,
        /// 0). Vectors are copied unchanged.
        /// </summary>
        private void AssignPairFromFeaturesWithProbeOffset(Commands commands, string point1Id, string point2Id, double probeRadius)
        {
            var radius = Fmt(probeRadius);
            InsertAssignment(commands, _vgp1X, $"({point1Id}.X+{radius}*{point1Id}.I)");
            InsertAssignment(commands, _vgp1Y, $"({point1Id}.Y+{radius}*{point1Id}.J)");
            InsertAssignment(commands, _vgp1Z, $"({point1Id}.Z+{radius}*{point1Id}.K)");
            InsertAssignment(commands, _vgp1I, $"{point1Id}.I");
            InsertAssignment(commands, _vgp1J, $"{point1Id}.J");
            InsertAssignment(commands, _vgp1K, $"{point1Id}.K");

            InsertAssignment(commands, _vgp2X, $"({point2Id}.X+{radius}*{point2Id}.I)");
            InsertAssignment(commands, _vgp2Y, $"({point2Id}.Y+{radius}*{point2Id}.J)");
            InsertAssignment(commands, _vgp2Z, $"({point2Id}.Z+{radius}*{point2Id}.K)");
            InsertAssignment(commands, _vgp2I, $"{point2Id}.I");
            InsertAssignment(commands, _vgp2J, $"{point2Id}.J");
            InsertAssignment(commands, _vgp2K, $"{point2Id}.K");
        }

        private void InsertLoadProbe(Commands commands)
        {
            // With no probe name, neither the probe file nor the tip is written. With a probe name
            // but no tip name, the tip command is added without a tip id.
            if (string.IsNullOrEmpty(_probeName))
            {
                LogViewerUtil.Log("RefPointBranchBuilder.InsertLoadProbe: probe name is empty, skipping", LogViewerSeverity.Warn);
                return;
            }

            // Unlike the other helpers, this does not move the insertion point itself; the next
            // helper's call does that.
            var probe = commands.Add(OBTYPE.GET_PROBE_DATA, true);
            probe.Marked = true;
            probe.PutText(_probeName, ENUM_FIELD_TYPES.FILE_NAME, 0);

            var tip = commands.Add(OBTYPE.SET_ACTIVE_TIP, true);
            tip.Marked = true;
            if (!string.IsNullOrEmpty(_tipName))
                tip.PutText(_tipName, ENUM_FIELD_TYPES.REF_ID, 0);
        }

        /// <summary>
        /// Builds an input comment whose id lets IF/GOTO expressions read the typed answer as
        /// id.INPUT. The prompt goes into the first comment line, then a blank line and one line
        /// per option.
        /// </summary>
        private static void InsertOptionInputComment(Commands commands, string commentId, string prompt, params string[] optionLines)
        {
            var commentCmd = commands.Add(OBTYPE.SET_COMMENT, true);
            commentCmd.Marked = true;
            commentCmd.PutText(commentId, ENUM_FIELD_TYPES.ID, 0);
            commentCmd.SetToggleString(CommentTypeInput, ENUM_FIELD_TYPES.COMMENT_TYPE, 0);
            commentCmd.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.OUTPUT_TYPE, 0);
            commentCmd.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);
            commentCmd.PutText(prompt, ENUM_FIELD_TYPES.COMMENT_FIELD, 1);

            var comment = commentCmd.CommentCommand;
            // If the comment object is unavailable, the option lines are not written and the
            // insertion point is left where it was.
            if (comment == null)
            {
                LogViewerUtil.Log($"RefPointBranchBuilder.InsertOptionInputComment: '{commentId}' not available", LogViewerSeverity.Error);
                return;
            }
            comment.AddLine(string.Empty);
            foreach (var line in optionLines)
                comment.AddLine(line);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        private static void InsertOperatorComment(Commands commands, string message)
        {
            var opr = commands.Add(OBTYPE.SET_COMMENT, true);
            opr.Marked = true;
            opr.PutText(string.Empty, ENUM_FIELD_TYPES.ID, 0);
            opr.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.COMMENT_TYPE, 0);
            opr.PutText(message, ENUM_FIELD_TYPES.COMMENT_FIELD, 1);
            opr.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.OUTPUT_TYPE, 0);
            opr.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.DISPLAY_TYPE, 0);
            // TIME_ARG is written as "NO".
            opr.PutText("NO", ENUM_FIELD_TYPES.TIME_ARG, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// Jumps to labelId when the upper-cased input equals optionCode exactly. The "1" written
        /// first is replaced by the expression set next.
        /// </summary>
        private static void InsertOptionIfGoto(Commands commands, string commentId, string labelId, string optionCode)
        {
            var branch = commands.Add(OBTYPE.IF_GOTO_COMMAND, true);
            branch.Marked = true;
            branch.PutText("0", ENUM_FIELD_TYPES.MODE_TYPE, 0);
            branch.PutText(labelId, ENUM_FIELD_TYPES.LABEL_ID, 0);
            branch.PutText("1", ENUM_FIELD_TYPES.SRC_EXPR, 0);
            branch.SetExpression($"UPPERCASE({commentId}.INPUT)==\"{optionCode}\"", ENUM_FIELD_TYPES.SRC_EXPR, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// Unconditional jump: the expression 1==1 is always true.
        /// </summary>
        private static void InsertGoto(Commands commands, string labelId)
        {
            var branch = commands.Add(OBTYPE.IF_GOTO_COMMAND, true);
            branch.Marked = true;
            branch.PutText("0", ENUM_FIELD_TYPES.MODE_TYPE, 0);
            branch.PutText(labelId, ENUM_FIELD_TYPES.LABEL_ID, 0);
            branch.PutText("1", ENUM_FIELD_TYPES.SRC_EXPR, 0);
            branch.SetExpression("1==1", ENUM_FIELD_TYPES.SRC_EXPR, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// Emits a loop step. It jumps to labelId_SKIP when skipCondition holds; otherwise it runs
        /// the assignments in the given order and jumps back to labelId. The skip label is emitted
        /// last, so execution continues after it once the loop ends.
        /// </summary>
        private void InsertConditionalRetry(Commands commands, string labelId, string skipCondition, (string destination, string expression)[] beforeGoto)
        {
            var skipLabel = labelId + "_SKIP";
            InsertConditionalGoto(commands, skipLabel, skipCondition);

            foreach (var (dest, expr) in beforeGoto)
                InsertAssignment(commands, dest, expr);

            InsertGoto(commands, labelId);
            InsertLabel(commands, skipLabel);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// Jumps to labelId when expr is true at run time, otherwise falls through to the next
        /// command.
        /// </summary>
        private static void InsertConditionalGoto(Commands commands, string labelId, string expr)
        {
            var branch = commands.Add(OBTYPE.IF_GOTO_COMMAND, true);
            branch.Marked = true;
            branch.PutText("0", ENUM_FIELD_TYPES.MODE_TYPE, 0);
            branch.PutText(labelId, ENUM_FIELD_TYPES.LABEL_ID, 0);
            branch.PutText("1", ENUM_FIELD_TYPES.SRC_EXPR, 0);
            branch.SetExpression(expr, ENUM_FIELD_TYPES.SRC_EXPR, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        private void InsertCheckDistance(Commands commands, string distance)
        {
            var cmd = commands.Add(OBTYPE.CHECK_DISTANCE, true);
            cmd.Marked = true;
            cmd.PutText(distance, ENUM_FIELD_TYPES.DISTANCE, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        private void InsertPrehit(Commands commands, string distance)
        {
            var cmd = commands.Add(OBTYPE.PREHIT_DISTANCE, true);
            cmd.Marked = true;
            cmd.PutText(distance, ENUM_FIELD_TYPES.DISTANCE, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        private void InsertRetract(Commands commands, string distance)
        {
            var cmd = commands.Add(OBTYPE.RETRACT_DISTANCE, true);
            cmd.Marked = true;
            cmd.PutText(distance, ENUM_FIELD_TYPES.DISTANCE, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// Writes toggle 2 for on and 1 for off.
        /// </summary>
        private static void InsertProbeCompensation(Commands commands, bool on)
        {
            var cmd = commands.Add(OBTYPE.PROBE_COMPENSATION, true);
            cmd.Marked = true;
            cmd.SetToggleString(on ? 2 : 1, ENUM_FIELD_TYPES.PROBE_COMP, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        private static void InsertLabel(Commands commands, string labelId)
        {
            var cmd = commands.Add(OBTYPE.LABEL_CMD, true);
            cmd.Marked = true;
            cmd.PutText(labelId, ENUM_FIELD_TYPES.ID, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        private static void InsertMode(Commands commands, int modeToggle)
        {
            var cmd = commands.Add(OBTYPE.MAN_DCC_MODE, true);
            cmd.Marked = true;
            cmd.SetToggleString(modeToggle, ENUM_FIELD_TYPES.MODE_TYPE, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// The source is written both as text and as an expression, so the run-time value comes
        /// from evaluating it.
        /// </summary>
        private static void InsertAssignment(Commands commands, string destination, string expression)
        {
            var cmd = commands.Add(OBTYPE.ASSIGNMENT, true);
            cmd.Marked = true;
            cmd.PutText(destination, ENUM_FIELD_TYPES.DEST_EXPR, 0);
            cmd.PutText(expression, ENUM_FIELD_TYPES.SRC_EXPR, 0);
            cmd.SetExpression(expression, ENUM_FIELD_TYPES.SRC_EXPR, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// Feature and hit both get the same numbers as theoretical and measured values. With
        /// alreadyInUnits false, only XYZ go through FromMm; the vector is written as given.
        /// </summary>
        private void InsertContactVectorPoint(Commands commands, string id, CpointD point, bool alreadyInUnits = false, bool marked = true)
        {
            // If the point is already in program units, leave it; otherwise convert from millimetres.
            var dpx = alreadyInUnits ? point.x : FromMm(point.x);
            var dpy = alreadyInUnits ? point.y : FromMm(point.y);
            var dpz = alreadyInUnits ? point.z : FromMm(point.z);
            var dpi = point.u; var dpj = point.v; var dpk = point.w;

            // Marked applies to all three commands: feature, hit and end marker.
            var measured = commands.Add(OBTYPE.MEASURED_POINT, true);
            measured.Marked = marked;
            measured.PutText(Fmt(dpx), ENUM_FIELD_TYPES.THEO_X, 0);
            measured.PutText(Fmt(dpy), ENUM_FIELD_TYPES.THEO_Y, 0);
            measured.PutText(Fmt(dpz), ENUM_FIELD_TYPES.THEO_Z, 0);
            measured.PutText(Fmt(dpi), ENUM_FIELD_TYPES.THEO_I, 0);
            measured.PutText(Fmt(dpj), ENUM_FIELD_TYPES.THEO_J, 0);
            measured.PutText(Fmt(dpk), ENUM_FIELD_TYPES.THEO_K, 0);
            measured.PutText(Fmt(dpx), ENUM_FIELD_TYPES.MEAS_X, 0);
            measured.PutText(Fmt(dpy), ENUM_FIELD_TYPES.MEAS_Y, 0);
            measured.PutText(Fmt(dpz), ENUM_FIELD_TYPES.MEAS_Z, 0);
            measured.PutText(Fmt(dpi), ENUM_FIELD_TYPES.MEAS_I, 0);
            measured.PutText(Fmt(dpj), ENUM_FIELD_TYPES.MEAS_J, 0);
            measured.PutText(Fmt(dpk), ENUM_FIELD_TYPES.MEAS_K, 0);
            measured.PutText(id, ENUM_FIELD_TYPES.ID, 0);
            measured.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.COORD_TYPE, 0);
            measured.SetToggleString(3, ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE, 0);
            measured.PutText("1", ENUM_FIELD_TYPES.N_HITS, 0);

            var hit = commands.Add(OBTYPE.BASIC_HIT, true);
            hit.Marked = marked;
            hit.PutText(Fmt(dpx), ENUM_FIELD_TYPES.THEO_X, 0);
            hit.PutText(Fmt(dpy), ENUM_FIELD_TYPES.THEO_Y, 0);
            hit.PutText(Fmt(dpz), ENUM_FIELD_TYPES.THEO_Z, 0);
            hit.PutText(Fmt(dpi), ENUM_FIELD_TYPES.THEO_I, 0);
            hit.PutText(Fmt(dpj), ENUM_FIELD_TYPES.THEO_J, 0);
            hit.PutText(Fmt(dpk), ENUM_FIELD_TYPES.THEO_K, 0);
            hit.PutText(Fmt(dpx), ENUM_FIELD_TYPES.MEAS_X, 0);
            hit.PutText(Fmt(dpy), ENUM_FIELD_TYPES.MEAS_Y, 0);
            hit.PutText(Fmt(dpz), ENUM_FIELD_TYPES.MEAS_Z, 0);
            hit.PutText(Fmt(dpi), ENUM_FIELD_TYPES.MEAS_I, 0);
            hit.PutText(Fmt(dpj), ENUM_FIELD_TYPES.MEAS_J, 0);
            hit.PutText(Fmt(dpk), ENUM_FIELD_TYPES.MEAS_K, 0);
            hit.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
            hit.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.USE_THEO, 0);

            commands.Add(OBTYPE.END_MEASURED_FEATURE, true).Marked = marked;
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// Takes at least six expressions in X, Y, Z, I, J, K order; fewer throws
        /// IndexOutOfRangeException and extras are ignored. The literal zeros and K = 1 are
        /// replaced by the expressions for both theoretical and measured values, so the point takes
        /// whatever the variables hold at run time.
        /// </summary>
        private static void InsertCastConstructionPoint(Commands commands, string id, string[] expressions)
        {
            var xx = expressions[0]; var yy = expressions[1]; var zz = expressions[2];
            var ii = expressions[3]; var jj = expressions[4]; var kk = expressions[5];

            var cmd = commands.Add(OBTYPE.CONST_CAST_POINT, true);
            cmd.Marked = true;
            cmd.PutText(id, ENUM_FIELD_TYPES.ID, 0);
            cmd.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.COORD_TYPE, 0);
            cmd.PutText("0", ENUM_FIELD_TYPES.THEO_X, 0);
            cmd.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 0);
            cmd.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
            cmd.PutText("0", ENUM_FIELD_TYPES.THEO_I, 0);
            cmd.PutText("0", ENUM_FIELD_TYPES.THEO_J, 0);
            cmd.PutText("1", ENUM_FIELD_TYPES.THEO_K, 0);
            cmd.SetExpression(xx, ENUM_FIELD_TYPES.THEO_X, 0);
            cmd.SetExpression(yy, ENUM_FIELD_TYPES.THEO_Y, 0);
            cmd.SetExpression(zz, ENUM_FIELD_TYPES.THEO_Z, 0);
            cmd.SetExpression(ii, ENUM_FIELD_TYPES.THEO_I, 0);
            cmd.SetExpression(jj, ENUM_FIELD_TYPES.THEO_J, 0);
            cmd.SetExpression(kk, ENUM_FIELD_TYPES.THEO_K, 0);
            cmd.SetExpression(xx, ENUM_FIELD_TYPES.MEAS_X, 0);
            cmd.SetExpression(yy, ENUM_FIELD_TYPES.MEAS_Y, 0);
            cmd.SetExpression(zz, ENUM_FIELD_TYPES.MEAS_Z, 0);
            cmd.SetExpression(ii, ENUM_FIELD_TYPES.MEAS_I, 0);
            cmd.SetExpression(jj, ENUM_FIELD_TYPES.MEAS_J, 0);
            cmd.SetExpression(kk, ENUM_FIELD_TYPES.MEAS_K, 0);

            commands.Add(OBTYPE.END_MEASURED_FEATURE, true).Marked = true;
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// Same six-expression contract as InsertCastConstructionPoint. The expressions drive the
        /// feature's theoretical and target values and the hit's theoretical values. The hit's
        /// USE_THEO toggle is set to 2, where InsertContactVectorPoint uses CommentTypeOperator.
        /// </summary>
        private void InsertBoundVectorPoint(Commands commands, string id, string[] expressions)
        {
            var xx = expressions[0]; var yy = expressions[1]; var zz = expressions[2];
            var ii = expressions[3]; var jj = expressions[4]; var kk = expressions[5];

            // Placeholder values first; the expressions below supply the real coordinates.
            var measured = commands.Add(OBTYPE.MEASURED_POINT, true);
            measured.Marked = true;
            measured.PutText("0", ENUM_FIELD_TYPES.THEO_X, 0);
            measured.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 0);
            measured.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
            measured.PutText("0", ENUM_FIELD_TYPES.THEO_I, 0);
            measured.PutText("0", ENUM_FIELD_TYPES.THEO_J, 0);
            measured.PutText("1", ENUM_FIELD_TYPES.THEO_K, 0);
            measured.PutText(id, ENUM_FIELD_TYPES.ID, 0);
            measured.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.COORD_TYPE, 0);
            measured.SetToggleString(3, ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE, 0);
            measured.PutText("1", ENUM_FIELD_TYPES.N_HITS, 0);
            measured.SetExpression(xx, ENUM_FIELD_TYPES.THEO_X, 0);
            measured.SetExpression(yy, ENUM_FIELD_TYPES.THEO_Y, 0);
            measured.SetExpression(zz, ENUM_FIELD_TYPES.THEO_Z, 0);
            measured.SetExpression(ii, ENUM_FIELD_TYPES.THEO_I, 0);
            measured.SetExpression(jj, ENUM_FIELD_TYPES.THEO_J, 0);
            measured.SetExpression(kk, ENUM_FIELD_TYPES.THEO_K, 0);
            measured.SetExpression(xx, ENUM_FIELD_TYPES.TARG_X, 0);
            measured.SetExpression(yy, ENUM_FIELD_TYPES.TARG_Y, 0);
            measured.SetExpression(zz, ENUM_FIELD_TYPES.TARG_Z, 0);
            measured.SetExpression(ii, ENUM_FIELD_TYPES.TARG_I, 0);
            measured.SetExpression(jj, ENUM_FIELD_TYPES.TARG_J, 0);
            measured.SetExpression(kk, ENUM_FIELD_TYPES.TARG_K, 0);

            var hit = commands.Add(OBTYPE.BASIC_HIT, true);
            hit.Marked = true;
            hit.PutText("0", ENUM_FIELD_TYPES.THEO_X, 0);
            hit.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 0);
            hit.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
            hit.PutText("0", ENUM_FIELD_TYPES.THEO_I, 0);
            hit.PutText("0", ENUM_FIELD_TYPES.THEO_J, 0);
            hit.PutText("1", ENUM_FIELD_TYPES.THEO_K, 0);
            hit.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
            hit.SetToggleString(2, ENUM_FIELD_TYPES.USE_THEO, 0);
            hit.SetExpression(xx, ENUM_FIELD_TYPES.THEO_X, 0);
            hit.SetExpression(yy, ENUM_FIELD_TYPES.THEO_Y, 0);
            hit.SetExpression(zz, ENUM_FIELD_TYPES.THEO_Z, 0);
            hit.SetExpression(ii, ENUM_FIELD_TYPES.THEO_I, 0);
            hit.SetExpression(jj, ENUM_FIELD_TYPES.THEO_J, 0);
            hit.SetExpression(kk, ENUM_FIELD_TYPES.THEO_K, 0);

            commands.Add(OBTYPE.END_MEASURED_FEATURE, true).Marked = true;
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// Writes fixed coordinates formatted by Fmt. No unit conversion is applied here.
        /// </summary>
        private void InsertMovePoint(Commands commands, CpointD point)
        {
            var cmd = commands.Add(OBTYPE.MOVE_POINT, true);
            cmd.Marked = true;
            cmd.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
            cmd.PutText(Fmt(point.x), ENUM_FIELD_TYPES.THEO_X, 0);
            cmd.PutText(Fmt(point.y), ENUM_FIELD_TYPES.THEO_Y, 0);
            cmd.PutText(Fmt(point.z), ENUM_FIELD_TYPES.THEO_Z, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// The zeros are replaced by the expressions, which are evaluated when the move runs.
        /// </summary>
        private void InsertMovePointExpr(Commands commands, string xExpr, string yExpr, string zExpr)
        {
            var cmd = commands.Add(OBTYPE.MOVE_POINT, true);
            cmd.Marked = true;
            cmd.SetToggleString(CommentTypeOperator, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
            cmd.PutText("0", ENUM_FIELD_TYPES.THEO_X, 0);
            cmd.PutText("0", ENUM_FIELD_TYPES.THEO_Y, 0);
            cmd.PutText("0", ENUM_FIELD_TYPES.THEO_Z, 0);
            cmd.SetExpression(xExpr, ENUM_FIELD_TYPES.THEO_X, 0);
            cmd.SetExpression(yExpr, ENUM_FIELD_TYPES.THEO_Y, 0);
            cmd.SetExpression(zExpr, ENUM_FIELD_TYPES.THEO_Z, 0);
            commands.InsertionPointAfter(commands.LastCommand);
        }

        /// <summary>
        /// Millimetres to program units: 5 mm becomes 0.19685 in an inch program and stays 5
        /// otherwise.
        /// </summary>
        private double FromMm(double millimetres) => _units == Units.INCH ? millimetres / InchPerMm : millimetres;

        // Program units to millimetres.
        private double ToMm(double programUnits) => _units == Units.INCH ? programUnits * InchPerMm : programUnits;

        /// <summary>
        /// Five fixed decimals with a dot separator under any culture, so expressions parse the
        /// same everywhere. Example: 17 becomes "17.00000" and 1/3 becomes "0.33333".
        /// </summary>
        private static string Fmt(double value) => value.ToString("F5", CultureInfo.InvariantCulture);
    }
}
