using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using View.Profile;

namespace View.Common
{
    /// <summary>
    /// Helpers the pages share: protocol and mode names, table rows, frequency checks, SQL text
    /// and passwords.
    /// </summary>
    public static class Common
    {
        #region Form
        /// <summary>
        /// Fits the main window into the working area of the screen and centres it there.
        /// </summary>
        public static void justFormSize(Form form)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            form.StartPosition = FormStartPosition.Manual;
            form.Size = new Size(Math.Min(form.Width, area.Width), Math.Min(form.Height, area.Height));
            form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
        }
        #endregion

        #region DataTable
        /// <summary>
        /// Appends <paramref name="count"/> empty rows, which the caller then fills by index.
        /// </summary>
        public static void AddTableRow(DataTable table, int count)
        {
            for (int i = 0; i < count; i++)
                table.Rows.Add(table.NewRow());
        }

        /// <summary>
        /// The Name of the item whose Value is <paramref name="value"/>; empty when none is.
        /// </summary>
        public static string comboBoxString(List<NameValueVModel> list, string value)
        {
            if (list == null) return "";
            NameValueVModel item = list.Find(t => t.Value != null && t.Value.ToString() == value);
            return item == null ? "" : item.Name;
        }
        #endregion

        #region Protocol
        /// <summary>The name of a protocol type as the pages show it.</summary>
        public static string GetProtocol(ProtocolType protocolType)
        {
            switch (protocolType)
            {
                case ProtocolType.None: return "None";
                case ProtocolType.CSQ: return "Carrier Squelch";
                case ProtocolType.TwoTone: return "2-Tone";
                case ProtocolType.FiveSixTone: return "5/6-Tone";
                case ProtocolType.ARDS: return "ARDS";
                case ProtocolType.DMR: return "DMR";
                case ProtocolType.MDC1200: return "MDC1200";
                case ProtocolType.DTMF: return "DTMF";
                case ProtocolType.DVOA: return "DVOA";
                case ProtocolType.P25C: return "P25 Conventional";
                case ProtocolType.P25T: return "P25 Trunking";
                case ProtocolType.P25CSubGroup_TwoToneType1: return "P25 Conventional Sub-Group 2-Tone Type 1";
                case ProtocolType.P25CSubGroup_UniAddr: return "P25 Conventional Sub-Group Address";
                case ProtocolType.P25CSubGroup_TwoToneType2: return "P25 Conventional Sub-Group 2-Tone Type 2";
                case ProtocolType.P25TSubGroup_TwoToneType1: return "P25 Trunking Sub-Group 2-Tone Type 1";
                case ProtocolType.P25TSubGroup_UniAddr: return "P25 Trunking Sub-Group Address";
                case ProtocolType.P25TSubGroup_TwoToneType2: return "P25 Trunking Sub-Group 2-Tone Type 2";
                default: return "";
            }
        }

        public static string GetProtocol(int protocolType)
        {
            return GetProtocol((ProtocolType)protocolType);
        }

        /// <summary>The short name of a protocol type, e.g. "DMR" or "P25T".</summary>
        public static string GetProtocolShortName(ProtocolType protocolType)
        {
            switch (protocolType)
            {
                case ProtocolType.None: return "None";
                case ProtocolType.CSQ: return "CSQ";
                case ProtocolType.TwoTone: return "2-Tone";
                case ProtocolType.FiveSixTone: return "5/6-Tone";
                case ProtocolType.ARDS: return "ARDS";
                case ProtocolType.DMR: return "DMR";
                case ProtocolType.MDC1200: return "MDC1200";
                case ProtocolType.DTMF: return "DTMF";
                case ProtocolType.DVOA: return "DVOA";
                case ProtocolType.P25C: return "P25C";
                case ProtocolType.P25T: return "P25T";
                case ProtocolType.P25CSubGroup_TwoToneType1: return "P25C Sub-Tone 1";
                case ProtocolType.P25CSubGroup_UniAddr: return "P25C Sub-Address";
                case ProtocolType.P25CSubGroup_TwoToneType2: return "P25C Sub-Tone 2";
                case ProtocolType.P25TSubGroup_TwoToneType1: return "P25T Sub-Tone 1";
                case ProtocolType.P25TSubGroup_UniAddr: return "P25T Sub-Address";
                case ProtocolType.P25TSubGroup_TwoToneType2: return "P25T Sub-Tone 2";
                default: return "";
            }
        }

        public static string GetProtocolShortName(int protocolType)
        {
            return GetProtocolShortName((ProtocolType)protocolType);
        }

        /// <summary>The protocol's name in the detail report of the protocol list.</summary>
        public static string GetDetailProtocol(int protocolType)
        {
            return GetProtocol(protocolType);
        }

        /// <summary>
        /// The column of tabGroup_New / tabMember_New that holds the address of a protocol; empty
        /// for a protocol without one.
        /// </summary>
        public static string getAddrColName(int protocolType)
        {
            switch ((ProtocolType)protocolType)
            {
                case ProtocolType.TwoTone: return "TwoToneAddr";
                case ProtocolType.FiveSixTone: return "FiveToneAddr";
                case ProtocolType.MDC1200: return "MDCAddr";
                case ProtocolType.DVOA: return "UDCAddr";
                case ProtocolType.DMR: return "DMRAddr";
                case ProtocolType.P25C: return "P25Addr";
                case ProtocolType.P25CSubGroup_TwoToneType1: return "P25Sub1Addr";
                case ProtocolType.P25CSubGroup_TwoToneType2: return "P25Sub2Addr";
                case ProtocolType.P25CSubGroup_UniAddr: return "P25Sub3Addr";
                case ProtocolType.P25T: return "P25TAddr";
                case ProtocolType.P25TSubGroup_TwoToneType1: return "P25TSub1Addr";
                case ProtocolType.P25TSubGroup_TwoToneType2: return "P25TSub2Addr";
                case ProtocolType.P25TSubGroup_UniAddr: return "P25TSub3Addr";
                default: return "";
            }
        }

        /// <summary>The bandwidth of tabConvFreqList.RxBandWidth in kHz: 1 = 12.5, 2 = 25, 3 = 20.</summary>
        public static string GetBandWidthShortName(int bandWidth)
        {
            switch (bandWidth)
            {
                case 1: return "12.5";
                case 2: return "25";
                case 3: return "20";
                default: return "";
            }
        }

        /// <summary>
        /// The name of a receiving mode; <paramref name="withTrunking"/> names the trunking part of
        /// the compatible trunking mode too.
        /// </summary>
        public static string ReceMode(ReceivingModeType mode, bool withTrunking = true)
        {
            switch (mode)
            {
                case ReceivingModeType.None: return "None";
                case ReceivingModeType.SelectiveCall: return "Selective Call";
                case ReceivingModeType.NormalScan: return "Normal Scan";
                case ReceivingModeType.FreeScan: return "Free Scan";
                case ReceivingModeType.TrunkingTGScan: return "Trunking TG Scan";
                case ReceivingModeType.MonitorMode: return "Monitor Mode";
                case ReceivingModeType.PriorityScan: return "Priority Scan";
                case ReceivingModeType.TrunkingTGMonitor: return "Trunking TG Monitor";
                case ReceivingModeType.MultiSelectiveCall: return "Multi Selective Call";
                case ReceivingModeType.SilentScan: return "Silent Scan";
                case ReceivingModeType.MultiMonitorMode: return "Multi Monitor Mode";
                case ReceivingModeType.RadioCompatibleMode: return "Radio Compatible Mode";
                case ReceivingModeType.RadioCompatibleTrunkingMode:
                    return withTrunking ? "Radio Compatible Mode / Trunking TG" : "Radio Compatible Mode";
                default: return "";
            }
        }
        #endregion

        #region Frequency
        /// <summary>
        /// Whether the receive frequency (Hz) lies in a receive range, and the transmit frequency,
        /// when given, in a transmit range of one of the model's bands. <paramref name="msg"/> gets
        /// the ranges allowed.
        /// </summary>
        public static bool CheckRxTxFreqRange(RFBandTypeInfo first, RFBandTypeInfo second, decimal rxFreq, decimal? txFreq, ref string msg)
        {
            List<RFBandRange> ranges = new List<RFBandRange>();
            if (first != null && first.BandRanges != null) ranges.AddRange(first.BandRanges);
            if (second != null && second.BandRanges != null) ranges.AddRange(second.BandRanges);
            bool ok = inRanges(ranges, 0, rxFreq) && (txFreq == null || inRanges(ranges, 1, txFreq.Value));
            if (!ok)
                msg = string.Format("The range of RX frequency is: {0} MHz.", CommonFunction.getMultiRangeMapDisplay(rangeMap(ranges, 0)));
            return ok;
        }

        /// <summary>
        /// Whether start and end (Hz) both lie in one receive range of the band.
        /// </summary>
        public static bool CheckStartEndFreqRange(RFBandTypeInfo band, int startFreq, int endFreq, ref string msg)
        {
            List<RFBandRange> ranges = band == null || band.BandRanges == null ? new List<RFBandRange>() : band.BandRanges;
            if (ranges.Exists(r => r.RxTx == 0 && r.MinFreq <= startFreq && endFreq <= r.MaxFreq))
                return true;
            msg = string.Format("The range of Start and End frequency is: {0} MHz.", CommonFunction.getMultiRangeMapDisplay(rangeMap(ranges, 0)));
            return false;
        }

        private static bool inRanges(List<RFBandRange> ranges, int rxTx, decimal freq)
        {
            return ranges.Exists(r => r.RxTx == rxTx && r.MinFreq <= freq && freq <= r.MaxFreq);
        }

        private static Dictionary<decimal, decimal> rangeMap(List<RFBandRange> ranges, int rxTx)
        {
            Dictionary<decimal, decimal> map = new Dictionary<decimal, decimal>();
            foreach (RFBandRange r in ranges.FindAll(t => t.RxTx == rxTx))
                map[r.MinFreq / 1000000M] = r.MaxFreq / 1000000M;
            return map;
        }

        /// <summary>Parses a number written with a dot, whatever the culture; throws on bad text.</summary>
        public static decimal toDecimal(string value)
        {
            return decimal.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
        #endregion

        #region String
        /// <summary>The text as an SQL string literal holds it: each ' doubled.</summary>
        public static string convertToDBName(this object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>The digits and decimal points of the text, e.g. "PL 100.0" gives "100.0".</summary>
        public static string getOnlyDecStr(string value)
        {
            if (string.IsNullOrEmpty(value)) return "";
            return new string(value.Where(c => char.IsDigit(c) || c == '.').ToArray());
        }

        /// <summary>Whether the text is not empty and holds digits only.</summary>
        public static bool isOnlyNumberString(string value)
        {
            return !string.IsNullOrEmpty(value) && value.All(char.IsDigit);
        }

        /// <summary>Whether <paramref name="value"/> holds <paramref name="part"/>; false for no text.</summary>
        public static bool Contains(string value, string part)
        {
            return !string.IsNullOrEmpty(value) && value.Contains(part);
        }

        /// <summary>The MD5 of the text's UTF-8 bytes, in upper-case hex.</summary>
        public static string md5(string value)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                return HexString(md5.ComputeHash(Encoding.UTF8.GetBytes(value ?? "")));
            }
        }

        internal static string HexString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
        #endregion

        #region Bytes
        /// <summary>The bytes in reverse order, to turn a big-endian number into the machine's order.</summary>
        public static byte[] TransByteData(byte[] data)
        {
            byte[] ret = (byte[])data.Clone();
            Array.Reverse(ret);
            return ret;
        }

        /// <summary>A big-endian 16-bit number widened to a big-endian 32-bit one.</summary>
        public static byte[] TransU16ToU32(byte[] data)
        {
            return new byte[] { 0, 0, data[0], data[1] };
        }
        #endregion
    }
}
