namespace View.Zone
{
    /// <summary>
    /// 信道分组删掉了，或者新增了
    /// </summary>
    /// <param name="zoneNo">传zone序号</param>
    /// <param name="knobNo">传kob序号</param>
    public delegate void ZoneKnobChangedHandler(int zoneNo, int knobNo);
}
