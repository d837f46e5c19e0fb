namespace View.Profile
{
    /// <summary>
    /// Plain holder for one frequency band limit. Nothing here checks that MinFreq does not exceed
    /// MaxFreq; the reader of the values must check that.
    /// </summary>
    public class RFBandRange
    {
        /// <summary>
        /// 频段类型
        /// </summary>
        public int BandTypeID { get; set; }
        /// <summary>
        /// 接收、发射
        /// </summary>
        public int RxTx { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int RandNo { get; set; }
        /// <summary>
        /// 最小频率
        /// </summary>
        public int MinFreq { get; set; }
        /// <summary>
        /// 最大频率
        /// </summary>
        public int MaxFreq { get; set; }

    }
}
