using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Ionic.Zip;
using View.Common;

namespace View.Profile
{
    /// <summary>
    /// One profile of a .unipps package: its ID (the .db file name without ".db") and the zip of
    /// the .db file and its folder.
    /// </summary>
    public class ProfileData
    {
        public string ProfileID { get; set; }
        public byte[] Data { get; set; }
    }

    /// <summary>The profiles of one .unipps package.</summary>
    public class UniPPSProfile
    {
        public bool IsNewFormat { get; private set; }
        public List<ProfileData> ProfileList { get; private set; }

        public UniPPSProfile(bool isNewFormat)
        {
            IsNewFormat = isNewFormat;
            ProfileList = new List<ProfileData>();
        }
    }

    /// <summary>The header of a package of the old format.</summary>
    public class ProfileHead
    {
        public DateTime ExprotDate { get; set; }
        public string PpsVersion { get; set; }
    }

    /// <summary>Unpacks the profiles of a package into a folder.</summary>
    public abstract class ImportFlow
    {
        public abstract bool ParseData(string dirPath);
    }

    /// <summary>
    /// The package format from version 1 on: the marker FE FE FE FE, the version byte, the profile
    /// count (4 bytes), then for each profile its ID length (4) and UTF-8 ID, its zip length (4),
    /// the zip and the zip's CRC-CCITT (2). Numbers are little-endian.
    /// </summary>
    public class NewImportFlow_v1 : ImportFlow
    {
        public const byte Version = 1;
        private static readonly byte[] Marker = { 0xfe, 0xfe, 0xfe, 0xfe };

        private readonly Stream m_stream;
        private readonly byte m_version;

        /// <summary>
        /// <paramref name="stream"/> stands just after the marker and the version byte.
        /// </summary>
        public NewImportFlow_v1(Stream stream, byte version)
        {
            m_stream = stream;
            m_version = version;
        }

        /// <summary>
        /// Writes each profile's .db file and folder into <paramref name="dirPath"/>; throws on a
        /// damaged package.
        /// </summary>
        public override bool ParseData(string dirPath)
        {
            if (m_version != Version)
                throw new Exception(string.Format("Unknown package version {0}", m_version));
            BinaryReader reader = new BinaryReader(m_stream);
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string id = Encoding.UTF8.GetString(readBlock(reader));
                byte[] data = readBlock(reader);
                byte[] crc = reader.ReadBytes(2);
                byte[] check = DataCheck.CRC_CCITT_LSB(data, data.Length);
                if (crc.Length != 2 || crc[0] != check[0] || crc[1] != check[1])
                    throw new Exception(string.Format("CRC error in profile {0}", id));
                using (ZipFile zip = ZipFile.Read(new MemoryStream(data)))
                {
                    zip.ExtractAll(dirPath, ExtractExistingFileAction.OverwriteSilently);
                }
            }
            return true;
        }

        private byte[] readBlock(BinaryReader reader)
        {
            int length = reader.ReadInt32();
            if (length < 0 || length > m_stream.Length - m_stream.Position)
                throw new Exception("Invalid block length in package");
            return reader.ReadBytes(length);
        }

        /// <summary>Packs the profiles into <paramref name="buffer"/>; 0 on success.</summary>
        public static int packPacket(UniPPSProfile profile, out byte[] buffer)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(ms);
                writer.Write(Marker);
                writer.Write(Version);
                writer.Write(profile.ProfileList.Count);
                foreach (ProfileData data in profile.ProfileList)
                {
                    byte[] id = Encoding.UTF8.GetBytes(data.ProfileID);
                    writer.Write(id.Length);
                    writer.Write(id);
                    writer.Write(data.Data.Length);
                    writer.Write(data.Data);
                    writer.Write(DataCheck.CRC_CCITT_LSB(data.Data, data.Data.Length));
                }
                writer.Flush();
                buffer = ms.ToArray();
            }
            return 0;
        }
    }
}
