namespace View.ProgramVersion
{
    /// <summary>
    /// The receiving mode of a knob (tabReceivingMode_NewG4.CurrentMode, see
    /// View.Profile.ReceivingModeType) by the knob table that holds its channel, as the device DB
    /// converters name it when they read a radio's DB back (updateDataToPPS).
    /// </summary>
    public enum ZoneType
    {
        ConventionalMode = 1,           // tabSingleConvCHKnob: selective call
        NEXEDGEMode = 33,               //                      monitor
        Advanced_ConvMode = 65,         // tabAdvancedConvCHKnob: multi selective call
        Advanced_NEXEDGEMode = 97,      //                        multi monitor
        P25TrunkingMode = 16,           // tabP25TrunkingSystemKnob
        MultiChannelScan = 4,           // tabMultiChannelScan: normal, priority, silent scan
        Advanced_MultiChannelScan = 36,
        NEXEDG_MultiChannelScan = 68,
        AllBandScan = 8,                // tabAllBandScanCHKnob
    }

    /// <summary>The same receiving modes under the names of the older device DBs.</summary>
    public enum ChannelTypeDef
    {
        GFS = ZoneType.ConventionalMode,
        CTCSS = ZoneType.NEXEDGEMode,
        GFS_1 = ZoneType.Advanced_ConvMode,
        CTCSS_1 = ZoneType.Advanced_NEXEDGEMode,
        P25Trunking = ZoneType.P25TrunkingMode,
        AM = ZoneType.MultiChannelScan,
        AM_1 = ZoneType.Advanced_MultiChannelScan,
        AM_2 = ZoneType.NEXEDG_MultiChannelScan,
        FreqEnhance = ZoneType.AllBandScan,
    }
}
