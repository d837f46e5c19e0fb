using System.Collections.Generic;

namespace View.Profile
{
    /// <summary>
    /// One enabled model number of tabModelNumberInfo. InitSet completes it with the model's bands,
    /// the protocols of its BSS database and the absolute path of its database folder.
    /// </summary>
    public class ModelNumberInfo
    {
        public int ID { get; set; }
        public string ModelNumber { get; set; }
        /// <summary>The folder that holds the model's MFG and BSS databases.</summary>
        public string DBFolderName { get; set; }
        public int Enbale { get; set; }
        public int Engineer { get; set; }
        public int Customer { get; set; }

        public ModelNumberCode ModelNumberCode
        {
            get { return new ModelNumberCode(ModelNumber); }
        }

        private ProductProtocol m_ProductProtocol = new ProductProtocol();
        public ProductProtocol ProductProtocol
        {
            get { return m_ProductProtocol; }
            set { m_ProductProtocol = value ?? new ProductProtocol(); }
        }

        public RFBandTypeInfo FirstBandTypeInfo { get; set; }
        /// <summary>Null for a single-band model.</summary>
        public RFBandTypeInfo SecondBandTypeInfo { get; set; }

        /// <summary>The model's RF bands as its product code counts them: "S" single or "D" dual band, by band ID.</summary>
        public MfgProductCode mfgProductCode
        {
            get
            {
                return new MfgProductCode()
                {
                    RFBandSingleDual = SecondBandTypeInfo == null ? "S" : "D",
                    RFFirstBandTypeID = FirstBandTypeInfo == null ? 0 : FirstBandTypeInfo.ID,
                    RFSecondBandTypeID = SecondBandTypeInfo == null ? 0 : SecondBandTypeInfo.ID,
                };
            }
        }

        public string BandTypeDisplayName
        {
            get
            {
                List<string> names = new List<string>();
                if (FirstBandTypeInfo != null) names.Add(FirstBandTypeInfo.Name);
                if (SecondBandTypeInfo != null) names.Add(SecondBandTypeInfo.Name);
                return string.Join(" / ", names);
            }
        }

        public string ProtocolDisplayName
        {
            get
            {
                List<string> names = new List<string>();
                foreach (ProtocolType p in GetProtocolList(false))
                    names.Add(View.Common.Common.GetProtocolShortName(p));
                return string.Join(", ", names);
            }
        }

        /// <summary>
        /// The signalling protocols the model offers, in menu order; conventionalOnly leaves out
        /// P25 trunking.
        /// </summary>
        public List<ProtocolType> GetProtocolList(bool conventionalOnly)
        {
            List<ProtocolType> list = new List<ProtocolType>();
            foreach (ProtocolType p in new ProtocolType[] { ProtocolType.TwoTone, ProtocolType.FiveSixTone, ProtocolType.MDC1200,
                ProtocolType.DVOA, ProtocolType.DMR, ProtocolType.P25C, ProtocolType.P25T })
            {
                if (isEnable(p) && !(conventionalOnly && p == ProtocolType.P25T)) list.Add(p);
            }
            return list;
        }

        public string HardwareDisplayName
        {
            get { return codeName(BaseDataRepository.HardwareCodeMap, ModelNumberCode.HardwareCode); }
        }

        public string SoftwareDisplayName
        {
            get { return codeName(BaseDataRepository.SoftwareCodeMap, ModelNumberCode.SoftwareCode); }
        }

        /// <summary>The band names of a model number, empty for one that is not enabled.</summary>
        public static string getBandTypeDisplayName(string model)
        {
            ModelNumberInfo info = InitSet.FindModelInfoInAllModel(model);
            return info == null ? "" : info.BandTypeDisplayName;
        }

        /// <summary>
        /// Whether the model's channels may also be 20 kHz wide, besides 12.5 and 25 kHz. The
        /// reference data holds no model that does.
        /// </summary>
        public bool isSupportBandWidth20KHz()
        {
            return false;
        }

        private bool isEnable(ProtocolType p)
        {
            switch (p)
            {
                case ProtocolType.TwoTone: return ProductProtocol.EnableTwoTone;
                case ProtocolType.FiveSixTone: return ProductProtocol.EnableFiveTone;
                case ProtocolType.MDC1200: return ProductProtocol.EnableMDC1200;
                case ProtocolType.DVOA: return ProductProtocol.EnableDVOA;
                case ProtocolType.DMR: return ProductProtocol.EnableDMRC;
                case ProtocolType.P25C: return ProductProtocol.EnableP25C;
                case ProtocolType.P25T: return ProductProtocol.EnableP25T;
                default: return false;
            }
        }

        private static string codeName(Dictionary<string, string> map, string code)
        {
            string name;
            return map != null && map.TryGetValue(code, out name) ? name : code;
        }
    }

    /// <summary>The RF band part of a model's product code.</summary>
    public class MfgProductCode
    {
        public string RFBandSingleDual { get; set; }
        public int RFFirstBandTypeID { get; set; }
        public int RFSecondBandTypeID { get; set; }
    }
}
