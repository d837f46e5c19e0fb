using System.Collections.Generic;
using System.Linq;

namespace View.Profile
{
    /// <summary>
    /// One RF band of tabRFBandTypeInfo with its ranges of tabRFBandRanges. Frequencies are in Hz,
    /// except RxFreqRange, which maps each receive range's start to its end in MHz.
    /// </summary>
    public class RFBandTypeInfo
    {
        public int ID { get; set; }
        /// <summary>Two characters, as they stand in a model number.</summary>
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>The same as Name.</summary>
        public string name { get { return Name; } set { Name = value; } }
        /// <summary>The name menus show for the band; tabRFBandTypeInfo keeps only one name.</summary>
        public string ShortName { get { return Name; } }
        public int MinFreq { get; set; }
        public int MaxFreq { get; set; }
        public string Comment { get; set; }

        private Dictionary<decimal, decimal> m_RxFreqRange = new Dictionary<decimal, decimal>();
        public Dictionary<decimal, decimal> RxFreqRange
        {
            get { return m_RxFreqRange; }
            set { m_RxFreqRange = value; }
        }

        private List<RFBandRange> m_BandRanges = new List<RFBandRange>();
        public List<RFBandRange> BandRanges
        {
            get { return m_BandRanges; }
            set { m_BandRanges = value; }
        }

        /// <summary>The receive ranges (RxTx 0) of the band.</summary>
        public List<RFBandRange> RxBandRanges
        {
            get { return BandRanges == null ? new List<RFBandRange>() : BandRanges.FindAll(r => r.RxTx == 0); }
        }

        /// <summary>Lowest receive frequency; the band's MinFreq when it has no receive range.</summary>
        public int RxMinFreq
        {
            get { return RxBandRanges.Count > 0 ? RxBandRanges.Min(r => r.MinFreq) : MinFreq; }
        }

        /// <summary>Highest receive frequency; the band's MaxFreq when it has no receive range.</summary>
        public int RxMaxFreq
        {
            get { return RxBandRanges.Count > 0 ? RxBandRanges.Max(r => r.MaxFreq) : MaxFreq; }
        }
    }
}
