namespace CommonUtils.Enums
{
    // What a scan measures. CreateRoutine passes Profile or Helix; the emitters test the
    // profile case under their own names (its cut plane is +Z) and the helix case as d3.
    public enum MeasType
    {
        Profile = 0,
        POINT = Profile,
        d2 = Profile,
        Absolute = Profile,
        Hob = Profile,
        MIX = Profile,
        WorkPiece = Profile,
        Radial = Profile,
        Helix = 1,
        d3 = Helix
    }
}
