/*
 * Holds the identity and version data a device reports. Either AnalyzeHightDeviceInfo overload
 * fills it, one from a ten-line text file and the other from a length-prefixed byte buffer. Both
 * overloads decode the same packed pair of band bytes into function type, board type and two band
 * numbers. Both also split a colon-separated version string into software, internal, database and
 * protocol versions. Each parse copies the protocol and software versions into static fields
 * shared by every instance, so the most recent parse anywhere wins. Construction sets only the
 * product and business identifiers; the other properties keep their defaults until a parse or an
 * update method changes them.
 */
using System;
using System.IO;

namespace Raldafen.PPS.U3.CommraldafenLayer {
    /// <summary>
    /// The handshake information of the device.
    /// </summary>
    public class HandsShakeInfo {
        #region Field
        /// <summary>
        /// Product identifies, the valid range(1-65535), defined by manufacture.
        /// </summary>
        private ushort productID;
        /// <summary>
        /// Serail number of the machine.
        /// </summary>
        private string serialno = null;
        /// <summary>
        /// Model number of the machine.
        /// </summary>
        private string modelno = null;
        /// <summary>
        /// service's password
        /// </summary>
        private string password = null;
        /// <summary>
        /// Service identifies, the valid range(0-65535), except 65535, defined by manufacture.
        /// </summary>
        private ushort businessID;
        /// <summary>
        /// Radio number of the main system
        /// </summary>
        private string radioNo = null;
        /// <summary>
        /// Radio band number of the main system bands
        /// </summary>
        private int primaryBand = 0;
        /// <summary>
        /// Radio band number of the send system bands
        /// </summary>
        private int secondaryBand = 0;
        /// <summary>
        /// Board Type
        /// </summary>
        private int boardType = 0;
        /// <summary>
        /// Function Type
        /// </summary>
        private int functionType = 0;
        /// <summary>
        /// The manufacture date of the machine, format is year-month-day.
        /// </summary>
        private string manufactureDate = null;
        /// <summary>
        /// The SW version of the machine, format is C/ M.m. Such as C1.0.
        /// </summary>
        private string swVersion;
        /// <summary>
        /// Internal version of the machine, format is C/ M.m.
        /// </summary>
        private string internalVersion;
        /// <summary>
        /// The DB version of the machine, format is C/ M.m.
        /// </summary>
        private string u3dbVersion;
        /// <summary>
        /// The HW version of the machine, format is C/ M.m.
        /// </summary>
        private string hwVersion;
        /// <summary>
        /// The protocol version used by machine, start vaule is 1.
        /// </summary>
        private int protocolVersion;
        /// <summary>
        /// System capability flags defined by Manufaturer.
        /// </summary>
        private string factoryParameter = null;
        /// <summary>
        /// Read from the tenth text line, or from four optional bytes at the end of the buffer; it
        /// stays zero when the buffer lacks them.
        /// </summary>
        private uint protocolMode = 0;
        /// <summary>
        /// Set only through the constructor that takes it, which stores the array reference it is
        /// given.
        /// </summary>
        private byte[] reserve = null;
        /// <summary>
        /// These two are static, so all instances share them. Every parse overwrites them once it
        /// has read the version string.
        /// </summary>
        public static string g_swVersion = "";
        public static int g_protocolVersion = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// Sets the three identifiers that IsSameTypeMachine and the ID properties read. Every
        /// parsed field keeps its default until a parse runs.
        /// </summary>
        public HandsShakeInfo(ushort pID, ushort pType, ushort bID, ushort ver) {
            this.productID = pID;
            this.productType = pType;
            this.businessID = bID;
        }

        public HandsShakeInfo(ushort pID, ushort pType, ushort bID, ushort ver,
            byte[] res)
            : this(pID, pType, bID, ver) {
            this.reserve = res;
        }

        public HandsShakeInfo(ushort pID, ushort pType, ushort bID)
            : this(pID, pType, bID, 0) {
        }

        public HandsShakeInfo() {
        }
        #endregion

        #region Property
        /// <summary>
        /// Get the Product identifies
        /// </summary>
        public ushort ProductID {
            get {
                return productID;
            }
        }

        /// <summary>
        /// Set only by the four-argument constructor, which both other identifier-taking
        /// constructors chain to.
        /// </summary>
        private ushort productType;
        /// <summary>
        /// Get the Product type
        /// </summary>
        public ushort ProductType {
            get {
                return productType;
            }
        }

        /// <summary>
        /// Get the Service identifies
        /// </summary>
        public ushort BusinessID {
            get {
                return businessID;
            }
        }

        /// <summary>
        /// Get the Serail number of the machine
        /// </summary>
        public string SerialNO {
            get {
                // Replaces a null or whitespace-only value with "<None>" and stores it, so later
                // reads also return "<None>". ModelNO behaves the same way.
                if (serialno == null || string.IsNullOrEmpty(serialno.Trim())) {
                    serialno = "<None>";
                }

                return serialno;
            }
        }

        /// <summary>
        /// Get the Model number of the machine
        /// </summary>
        public string ModelNO {
            get {
                if (modelno == null || string.IsNullOrEmpty(modelno.Trim())) {
                    modelno = "<None>";
                }

                return modelno;
            }
        }

        public string Password
        {
            get
            {
                return this.password;
            }
        }

        public string RadioNo {
            get {
                return radioNo;
            }
            set {
                if (radioNo != value) {
                    radioNo = value;
                }
            }
        }

        public int PrimaryBand {
            get {
                return primaryBand;
            }
        }

        public int SecondaryBand {
            get {
                return secondaryBand;
            }
        }

        public int BoardType {
            get {
                return boardType;
            }
        }

        public int FunctionType {
            get {
                return functionType;
            }
        }

        /// <summary>
        /// Get the Manufacture date of the machine
        /// </summary>
        public string ManufactureData {
            get {
                return manufactureDate;
            }
        }

        /// <summary>
        /// Get the SW version of the machine
        /// </summary>
        public string SWVersion {
            get {
                return swVersion;
            }
        }

        /// <summary>
        /// Get the internal version of the machine
        /// </summary>
        public string InternalVersion {
            get {
                return internalVersion;
            }
        }

        /// <summary>
        /// Get the DB version of the machine
        /// </summary>
        public string U3DBVersion {
            get {
                return u3dbVersion;
            }
        }

        /// <summary>
        /// Get the HW version of the machine
        /// </summary>
        public string HWVersion {
            get {
                return hwVersion;
            }
        }

        /// <summary>
        /// Get the protocol version
        /// </summary>
        public int ProtocolVersion {
            get {
                return protocolVersion;
            }
        }

        public string FactoryParameter {
            get {
                return factoryParameter;
            }
        }

        public uint ProtocolMode {
            get {
                return protocolMode;
            }
        }

        public byte[] Reserve {
            get {
                return reserve;
            }
        }
        #endregion

        /// <summary>
        /// These methods overwrite single parsed fields directly. An empty model or serial set here
        /// reads back as "&lt;None&gt;".
        /// </summary>
        public void updateModelNUmber(string model) {
            this.modelno = model;
        }

        public void updateMsn(string msn) {
            this.serialno = msn;
        }

        public void renewDBVersion(string version) {
            this.u3dbVersion = version;
        }

        /// <summary>
        /// 判断两台设备的产品类型是否相符
        /// </summary>
        public bool IsSameTypeMachine(HandsShakeInfo hsi) {
            // Returns false for null. Otherwise it compares only product ID and product type,
            // ignoring business ID and versions.
            if (hsi == null) {
                return false;
            }

            return (ProductID == hsi.ProductID && ProductType == hsi.ProductType);
        }

        public void AnalyzeHightDeviceInfo(string fileName) {
            // A missing file, or one without exactly ten lines, returns silently and leaves every
            // field unchanged. The first line is never read.
            if (!System.IO.File.Exists(fileName)) {
                return;
            }
            string[] items = System.IO.File.ReadAllLines(fileName);
            if (items.Length != 10) {
                return;
            }

            // The second line packs model and serial together. A 56-character line splits into 40
            // model and 16 serial characters, and a 60-character line into 40 and 20. Any other
            // length becomes the serial alone with a null model, which ModelNO then reports as
            // "<None>".
            if (items[1].Length == 56) {
                modelno = items[1].Substring(0, 40);
                serialno = items[1].Substring(40, 16);
            }
            else if (items[1].Length == 60) {
                modelno = items[1].Substring(0, 40);
                serialno = items[1].Substring(40, 20);
            }
            else {
                modelno = null;
                serialno = items[1];
            }
            this.password = items[2];
            this.radioNo = items[3];
            // Convert.ToInt32 throws FormatException on non-numeric text; fields already assigned
            // above keep their new values.
            int bands = Convert.ToInt32(items[4]);

            // The low 16 bits hold two bytes. The upper byte (radio) carries function type in bits
            // 7-6, board type in bits 5-2 and the secondary band's top two bits. The lower byte
            // (suppport) carries the secondary band's low three bits in bits 7-5 and the primary
            // band in bits 4-0. Example: 0x1234 gives radio 0x12 and suppport 0x34, so
            // functionType 0, boardType 4, secondaryBand (2<<3)+1 = 17 and primaryBand 20.
            int radio = (bands & 0xff00) >> 8;
            int suppport = bands & 0x00ff;
            functionType = radio >> 6;

            boardType = ((radio >> 2) & 0x0f);

            secondaryBand = ((radio & 0x3) << 3)
              + ((suppport >> 5) & 0x07);
            primaryBand = (suppport & 0x1f);

            manufactureDate = items[5];
            // The parts fill software, internal, database and protocol versions in that order. A
            // single part serves as both software and internal version; missing parts become empty
            // strings and protocol 0. Example: "C1.0:C1.1:D3:2" gives protocolVersion 2, and any
            // parts after the fourth are ignored.
            string[] verions = items[6].Split(':');
            if (verions.Length == 0) {
                swVersion = "";
                internalVersion = "";
                u3dbVersion = "";
                protocolVersion = 0;
            }
            else if (verions.Length == 1) {
                swVersion = verions[0];
                internalVersion = verions[0];
                u3dbVersion = "";
                protocolVersion = 0;
            }
            else if (verions.Length == 2) {
                swVersion = verions[0];
                internalVersion = verions[1];
                u3dbVersion = "";
                protocolVersion = 0;
            }
            else if (verions.Length == 3) {
                swVersion = verions[0];
                internalVersion = verions[1];
                u3dbVersion = verions[2];
                protocolVersion = 0;
            }
            else if (verions.Length >= 4) {
                swVersion = verions[0];
                internalVersion = verions[1];
                u3dbVersion = verions[2];
                // A non-numeric fourth part throws FormatException here.
                protocolVersion = Convert.ToInt32(verions[3].ToString());
            }

            // Overwrites the static copies shared by all instances.
            g_protocolVersion = protocolVersion;
            g_swVersion = swVersion;

            hwVersion = items[7];
            factoryParameter = items[8];

            // Throws for non-numeric, negative or out-of-range text.
            protocolMode = Convert.ToUInt32(items[9]);
        }

        public void AnalyzeHightDeviceInfo(byte[] data) {
            // At least one four-byte length prefix is needed. Each later field is read by
            // GetFieldValue, which advances pos. A null result (too few bytes for the next prefix)
            // ends parsing: earlier fields stay updated and later ones are left untouched.
            if (data == null || data.Length < 4) {
                return;
            }

            int pos = 0;
            string value = null;

            value = GetFieldValue(data, ref pos);
            if (value == null) {
                return;
            }

            // Only a 56-character first field is split, into a 40-character model and a
            // 16-character serial. Unlike the text form, a 60-character value becomes the whole
            // serial.
            if (value.Length == 56) {
                modelno = value.Substring(0, 40);
                serialno = value.Substring(40, 16);
            }
            else {
                modelno = null;
                serialno = value;
            }

            this.password = GetFieldValue(data, ref pos);
            if (this.password == null) {
                return;
            }


            this.radioNo = GetFieldValue(data, ref pos);
            if (radioNo == null) {
                return;
            }

            // 如果小于2个字节，则说明机器不支持下面的扩展
            if (data.Length < pos + 2) {
                return;
            }

            // Two raw bytes follow the radio number, laid out like the text form's band number:
            // data[pos] acts as radio and data[pos + 1] as suppport. Masking with 0x3c and then
            // shifting right by 2 gives the same result as shifting first and masking with 0x0f.
            functionType = data[pos] >> 6;

            boardType = ((data[pos] & 0x3c) >> 2);

            secondaryBand = ((data[pos] & 0x3) << 3)
              + ((data[pos + 1] >> 5) & 0x07);
            primaryBand = (data[pos + 1] & 0x1f);

            // The band bytes have no length prefix, so pos steps over them by hand before the next
            // prefixed field.
            pos += 2;

            manufactureDate = GetFieldValue(data, ref pos);
            if (manufactureDate == null) {
                return;
            }

            string str = GetFieldValue(data, ref pos);
            if (str == null) {
                return;
            }
            // Uses the same colon splitting and fallbacks as the text overload.
            string[] items = str.Split(':');
            if (items.Length == 0) {
                swVersion = "";
                internalVersion = "";
                u3dbVersion = "";
                protocolVersion = 0;
            }
            else if (items.Length == 1) {
                swVersion = items[0];
                internalVersion = items[0];
                u3dbVersion = "";
                protocolVersion = 0;
            }
            else if (items.Length == 2) {
                swVersion = items[0];
                internalVersion = items[1];
                u3dbVersion = "";
                protocolVersion = 0;
            }
            else if (items.Length == 3) {
                swVersion = items[0];
                internalVersion = items[1];
                u3dbVersion = items[2];
                protocolVersion = 0;
            }
            else if (items.Length >= 4) {
                swVersion = items[0];
                internalVersion = items[1];
                u3dbVersion = items[2];
                protocolVersion = Convert.ToInt32(items[3].ToString());
            }
            g_protocolVersion = protocolVersion;
            g_swVersion = swVersion;
            hwVersion = GetFieldValue(data, ref pos);
            if (hwVersion == null) {
                return;
            }

            factoryParameter = GetFieldValue(data, ref pos);
            if (factoryParameter == null) {
                return;
            }

            // 如果没有4个字节，则说明机器不支持下面的扩展
            if (data.Length < pos + 4) {
                return;
            }

            // Big-endian: bytes 00 00 01 02 give 258.
            protocolMode = data[pos] * 256u * 256u * 256u
                + data[pos + 1] * 256u * 256u
                + data[pos + 2] * 256u
                + data[pos + 3];
            pos += 4;
        }

        /// <summary>
        /// Reads one field: a four-byte length prefix, then that many bytes, the last of which is
        /// left out of the returned text. It leaves pos just past the field. It returns null when
        /// fewer than four bytes remain for the prefix. It returns an empty string for a zero,
        /// negative or oversized length, and in that case only the prefix is consumed.
        /// </summary>
        private string GetFieldValue(byte[] data, ref int pos) {
            if (data.Length < pos + 4) {
                return null;
            }
            byte[] lenBytes = new byte[4];
            Array.Copy(data, pos, lenBytes, 0, 4);
            // The prefix bytes are reversed before DataConvert.ToInt converts them, so they arrive
            // in the opposite order to the one ToInt reads.
            Array.Reverse(lenBytes);
            int len = DataConvert.ToInt(lenBytes);
            pos += 4;
            if (len < 0 || data.Length - pos < len) {
                return "";
            }

            if (len != 0) {
                // Example: length 5 copies and converts four bytes, then advances pos by five,
                // stepping over the fifth byte.
                byte[] valueBytes = new byte[len - 1];
                Array.Copy(data, pos, valueBytes, 0, len - 1);
                pos += len;
                return DataConvert.ToString(valueBytes);
            }

            return "";
        }
    }
}
