namespace View.Profile
{
    /// <summary>
    /// The fields of a model number, by position: product (2, "G2".."G5"), hardware (1), protocol
    /// (2, a tabProtocolCode key), software (2), first RF band (2) and second RF band (2, "XX" for
    /// a single-band model), then further characters; a model number counts 21 characters, of the
    /// longer one a device reports only those.
    /// </summary>
    public class ModelNumberCode
    {
        public const string NoBand = "XX";

        public string Code { get; private set; }
        public bool Valid { get; private set; }
        public string ProductCode { get; private set; }
        public string HardwareCode { get; private set; }
        public string ProtocolCode { get; private set; }
        public string SoftwareCode { get; private set; }
        public string RFBandFirstCode { get; private set; }
        public string RFBandSecondCode { get; private set; }

        public ModelNumberCode(string modelNumber)
        {
            Code = modelNumber ?? "";
            Valid = Code.Length >= 11 && Code[0] == 'G';
            if (!Valid)
            {
                ProductCode = HardwareCode = ProtocolCode = SoftwareCode = RFBandFirstCode = RFBandSecondCode = "";
                return;
            }
            ProductCode = Code.Substring(0, 2);
            HardwareCode = Code.Substring(2, 1);
            ProtocolCode = Code.Substring(3, 2);
            SoftwareCode = Code.Substring(5, 2);
            RFBandFirstCode = Code.Substring(7, 2);
            RFBandSecondCode = Code.Substring(9, 2);
        }

        /// <summary>
        /// Whether the band code of a model holds the band chosen in a filter.
        /// </summary>
        public static bool isContainsBandType(string bandCode, string band)
        {
            if (string.IsNullOrEmpty(bandCode) || string.IsNullOrEmpty(band))
                return false;
            return bandCode.Contains(band);
        }

        /// <summary>
        /// Whether the device model number <paramref name="device"/> is one of this model's, that is
        /// begins with this model number.
        /// </summary>
        public bool isContain(ModelNumberCode device)
        {
            return Valid && device != null && device.Valid && device.Code.StartsWith(Code);
        }
    }
}
