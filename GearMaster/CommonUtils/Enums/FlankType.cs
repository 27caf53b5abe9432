namespace CommonUtils.Enums
{
    // Helix hand handed to the scan emitters. CreateRoutine sets NA (straight), R (right
    // hand) or L (left hand); each emitter names the hands its own way and tests one of them for
    // its special cut plane, then treats the other hand and the (int)-1 value together.
    // The mapping chosen here:
    //   NA = -1 : none, None, AllFlank, 慢走丝
    //   R  =  1 : RIGHT, RightFlank, rs, Tooth, 快走丝
    //   L  =  2 : LEFT, LeftFlank, ls, Both
    // With it every "all flanks" test (CreatBasicScan, CreatBasicScanMulti, CreatBasicScanMultiRotate,
    // CreatBasicScanMulti422, CreatBasicScanRotateHelix, CreatBasicScanMultiHelix) covers NA, R and L.
    public enum FlankType
    {
        NA = -1,
        none = NA,
        None = NA,
        AllFlank = NA,
        慢走丝 = NA,
        R = 1,
        RIGHT = R,
        RightFlank = R,
        rs = R,
        Tooth = R,
        快走丝 = R,
        L = 2,
        LEFT = L,
        LeftFlank = L,
        ls = L,
        Both = L
    }
}
