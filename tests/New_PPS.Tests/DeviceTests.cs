using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using commraldafen;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.PPS.U3.CommraldafenLayer;
using Xunit;

namespace New_PPS.Tests
{
    /// <summary>
    /// The radio link through U3DeviceList as Program.Main starts it, against the stand-in radio
    /// (stubs/radio/radio.py) run as a process on a free port with a temp folder. The data root
    /// holds the connection settings ConnectionStatus loads.
    /// </summary>
    public class DeviceTests : IClassFixture<DataRoot>, IDisposable
    {
        private const string Settings = "[radio]\nmodel_number = G2B67AAV1XX0000000000\nserial_number = RS00000000000042\n"
            + "radio_number = 1042\naccess_password = 1234\nsw_version = V2.0-2.00B\ninternal_version = V2.0\n"
            + "db_version = DBV2.01\nprotocol_version = 1\nhw_version = H2.0\nmanufacture_date = 2024-02-02\n"
            + "factory_parameter = 0\nbands = 0x0021\nprotocol_mode = 0xFFFFFFFF\n";

        /// <summary>
        /// A field initializer, so each test instance gets a fresh radio before its test body runs.
        /// </summary>
        private readonly StandInRadio radio = new StandInRadio(Settings);

        public void Dispose()
        {
            // Disconnect first, while the radio is still running, then stop it.
            U3DeviceList.Instance.DisconnectDevices(false);
            radio.Dispose();
        }

        /// <summary>
        /// Points the connection at the radio as the Device Connection Setting page saves it,
        /// starts detection as Program.Main does and waits for the arrival event.
        /// </summary>
        private U3Device Connect()
        {
            // Clears any device left from an earlier connection, so after arrival Devices holds
            // just this radio.
            U3DeviceList.Instance.DisconnectDevices(false);
            ConnectionStatus.Instance.ConnType = (int)View.Setting.PPSConnType.USB;
            ConnectionStatus.Instance.IP = "127.0.0.1";
            ConnectionStatus.Instance.Port = radio.Port;
            // The handler is in place before detection starts, so an arrival raised at once isn't
            // missed.
            DeviceChangeEventArgs arrival = WaitForChange(DeviceChangeType.DEVICEARRIVAL, () => U3DeviceList.Instance.InitializeNetDevices());
            // The arrival's device must be the same instance as the only entry in the list.
            Assert.Same(arrival.Device, U3DeviceList.Instance.Devices.Single());
            return arrival.Device;
        }

        private static DeviceChangeEventArgs WaitForChange(DeviceChangeType type, Action action)
        {
            DeviceChangeEventArgs seen = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            DeviceChangeHandler handler = (sender, e) =>
            {
                // Events of other types and null arguments are ignored.
                if (e != null && e.DeviceChangeType == type)
                {
                    // seen is written before Set, so the test thread reads it after Wait returns
                    // true.
                    seen = e;
                    done.Set();
                }
            };
            U3DeviceList.Instance.DeviceChange += handler;
            try
            {
                action();
                // After twenty seconds the test fails, naming the event type that didn't come.
                Assert.True(done.Wait(20000), "no " + type + " event");
            }
            finally
            {
                // Removed even when the wait fails, so the handler can't fire during a later test.
                U3DeviceList.Instance.DeviceChange -= handler;
            }
            return seen;
        }

        private static string Md5Hex(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Upper-case hex with two digits per byte, so the 16-byte hash gives 32
                // characters.
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
            }
        }

        [Fact]
        public void DetectionRaisesArrivalWithTheRadiosInfo()
        {
            HandsShakeInfo info = Connect().DeviceInfo;

            // The model comes back padded with '0' to 40 characters.
            Assert.Equal("G2B67AAV1XX0000000000".PadRight(40, '0'), info.ModelNO);
            Assert.Equal("RS00000000000042", info.SerialNO);
            Assert.Equal("1042", info.RadioNo);
            Assert.Equal("V2.0-2.00B", info.SWVersion);
            Assert.Equal("DBV2.01", info.U3DBVersion);
            Assert.Equal("H2.0", info.HWVersion);
            Assert.Equal(1, info.ProtocolVersion);
        }

        [Fact]
        public void ProgrammingFilesWritesThemToTheRadio()
        {
            U3Device device = Connect();
            // Seed 7 makes the same database bytes on each run.
            byte[] db = new byte[70000];
            new Random(7).NextBytes(db);
            byte[] voice = Encoding.ASCII.GetBytes("voice");
            // The source files sit beside the radio's folder, not inside it, under a random name.
            string dbFile = Path.Combine(radio.Folder, "..", Path.GetRandomFileName());
            string voiceFile = dbFile + ".dat";
            File.WriteAllBytes(dbFile, db);
            File.WriteAllBytes(voiceFile, voice);
            try
            {
                // Sources and radio paths pair up by position: the database goes to the new PC DB
                // path, the voice file to 1.dat in the audio folder.
                int ret = device.ProgrammingFiles(new[] { dbFile, voiceFile },
                    new[] { U3Device.U3_PCDBPATH_NEW, U3Device.U3_AudioPath + "1.dat" });

                Assert.Equal(0, ret);
                Assert.Equal(db, File.ReadAllBytes(radio.Local(U3Device.U3_PCDBPATH_NEW)));
                Assert.Equal(voice, File.ReadAllBytes(radio.Local(U3Device.U3_AudioPath + "1.dat")));
                // Programming also sends the radio the current date and time, which it logs.
                Assert.True(radio.WaitForLine("date-time " + DateTime.Now.ToString("yyyy-MM-dd")));
            }
            finally
            {
                File.Delete(dbFile);
                File.Delete(voiceFile);
            }
        }

        [Fact]
        public void ReadingAndListingReturnWhatTheRadioHolds()
        {
            byte[] zip = Encoding.ASCII.GetBytes("PK zipped profile");
            // The files are placed before Connect so the radio already holds them when asked.
            Directory.CreateDirectory(radio.Local(U3Device.U3_PPSPATH_NEW));
            File.WriteAllBytes(radio.Local(U3Device.U3_U3DBZipPATH_NEW), zip);
            File.WriteAllText(radio.Local(U3Device.U3_PPSPATH_NEW + "u3db.db.md5"), "0123");
            U3Device device = Connect();

            // The listing returns bare file names, as the assertion below compares them.
            List<string> files = device.ReadU3Files(U3Device.U3_PPSPATH_NEW);
            byte[][] content;
            int ret = device.ReadU3Files(new[] { U3Device.U3_U3DBZipPATH_NEW }, out content);

            // Sorted ordinally, so the listing's own order doesn't matter.
            Assert.Equal(new[] { "u3db.db.md5", "u3db_PC.zip" }, files.OrderBy(f => f, StringComparer.Ordinal));
            Assert.Equal(0, ret);
            Assert.Equal(zip, content[0]);
        }

        [Fact]
        public void WrongAccessPasswordIsRefused()
        {
            U3Device device = Connect();

            // The password is sent as the upper-case MD5 hex of its text. The wrong one and an
            // empty write both return 2, and the right one returns 0.
            Assert.Equal(2, device.accessPassword(DataConvert.ToBytes(Md5Hex("4321"))));
            Assert.Equal(2, device.accessPasswordWrite(DataConvert.ToBytes("")));
            Assert.Equal(0, device.accessPassword(DataConvert.ToBytes(Md5Hex("1234"))));
        }

        [Fact]
        public void StoppingTheRadioRaisesRemoval()
        {
            U3Device device = Connect();

            DeviceChangeEventArgs removal = WaitForChange(DeviceChangeType.DEVICEREMOVECOMPLETE, radio.Stop);

            Assert.Same(device, removal.Device);
            Assert.Empty(U3DeviceList.Instance.Devices);
        }

        [Fact]
        public void DisconnectDevicesSaysByeBye()
        {
            Connect();

            U3DeviceList.Instance.DisconnectDevices(false);

            // The radio logs bye-bye when the PC side closes the link.
            Assert.True(radio.WaitForLine("bye-bye"));
            Assert.Empty(U3DeviceList.Instance.Devices);
        }

        [Fact]
        public void HandshakeParserStopsAtTheFirstMissingField()
        {
            // A 20-character identity (no model in it), password and radio number, then nothing.
            byte[] data = DataConvert.ToBytes(new byte[][] {
                DataConvert.ToBytes(21, 4, true), DataConvert.ToBytes("SERIAL-ONLY-00000001"), new byte[] { 0 },
                DataConvert.ToBytes(1, 4, true), new byte[] { 0 },
                DataConvert.ToBytes(2, 4, true), DataConvert.ToBytes("7"), new byte[] { 0 } });
            HandsShakeInfo info = new HandsShakeInfo();

            info.AnalyzeHightDeviceInfo(data);

            // With no model parsed from the block, ModelNO falls back to "<None>".
            Assert.Equal("<None>", info.ModelNO);
            Assert.Equal("SERIAL-ONLY-00000001", info.SerialNO);
            Assert.Equal("7", info.RadioNo);
            // The fields after the radio number are absent, so their properties stay null.
            Assert.Null(info.SWVersion);
            Assert.Null(info.U3DBVersion);
        }
    }
}
