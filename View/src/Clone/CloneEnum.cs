namespace View.Clone
{
    /// <summary>
    /// tabSingleConvCHKnob.ResetMode values.
    /// </summary>
    public enum ResetModeType
    {
        ResetModeNone = 0,
        N_min = 1,
        N_sec = 2,
        Xmin_from_end = 3,
        Xhr_from_power_on = 4,
        Xsec_from_end = 5,
    }

    /// <summary>
    /// tabGroup_New flags (Relay, Priority, DutyStatus).
    /// </summary>
    public enum AdvancedFeatureType
    {
        OFF = 0,
        ON = 1,
    }
}
