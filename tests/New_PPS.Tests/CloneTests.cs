/*
 * Drives the two pager clone pages end to end. Byte images of an M5 and an M6 pager are built in
 * memory and written to a scratch folder, the M5 as a .DAT text and the M6 as a raw .ppg file.
 * Each file is fed to the page's Clone button through reflection while a timer answers every
 * message box that appears. The profile the clone creates is found by comparing the profile list
 * with the snapshot taken in the constructor, and its tables are read back with SQL and compared
 * as joined strings. Dispose closes every open form and deletes the profiles the test added, their
 * folders and the scratch folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.Clone;
using View.MenuBar;
using View.Profile;
using Xunit;

namespace New_PPS.Tests
{
    /// <summary>
    /// "M5 Clone to Gx Pager" and "M6 Clone to Gx Pager": a codeplug file made here from the
    /// layouts the readers take (intM5Name, intM6Name) is cloned on the page the step menu builds,
    /// as a user does it (file, model, Clone, OK), into a new profile of the data root.
    /// </summary>
    public class CloneTests : IClassFixture<DataRoot>, IDisposable
    {
        /// <summary>
        /// Paths of every profile that existed when the test started. NewProfiles treats any other
        /// path as made by the test, and a test may add to this list so that later checks skip
        /// profiles it has already counted.
        /// </summary>
        private readonly List<string> m_before;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own scratch
        /// folder and files such as pager.DAT do not collide between tests.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "clone-" + Guid.NewGuid().ToString("N"));

        public CloneTests()
        {
            // Every test runs with the login type set to engineer before any step page is built.
            InitSet.Instance.LoginUserType = UserType.Engineer;
            m_before = InitSet.Instance.AllProfileInfos.Select(p => p.DBFileAbsolutePath).ToList();
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            // The forms are copied to a list first because closing a form removes it from
            // Application.OpenForms while that collection is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            // Only profiles added since the constructor are removed: the entry in InitSet, the
            // database file, and a folder named like the file without its .db extension.
            foreach (ProfileInfo p in NewProfiles())
            {
                InitSet.Instance.AllProfileInfos.Remove(p);
                File.Delete(p.DBFileAbsolutePath);
                string folder = p.DBFileAbsolutePath.Replace(".db", "");
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
            // Deleting recursively takes the generated .DAT and .ppg files with the folder.
            Directory.Delete(m_dir, true);
        }

        private List<ProfileInfo> NewProfiles()
        {
            // Returns a fresh list, so callers such as Dispose can remove items from InitSet's
            // list while walking the result.
            return InitSet.Instance.AllProfileInfos.Where(p => !m_before.Contains(p.DBFileAbsolutePath)).ToList();
        }

        #region the files

        /// <summary>
        /// 512-byte M5 image written as the .DAT text: one line a byte, its two hex digits at
        /// columns 9-10.
        /// </summary>
        private string M5File(byte[] image)
        {
            // Each byte becomes one line such as 00001A: 5F. The line holds the address as six hex
            // digits, a colon and a space, then the byte as two hex digits and CRLF, so a 512-byte
            // image gives 512 lines.
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < image.Length; i++)
                text.AppendFormat("{0:X6}: {1:X2}\r\n", i, image[i]);
            // Every call writes the same file name, so a second call in one test overwrites the
            // first file.
            string path = Path.Combine(m_dir, "pager.DAT");
            File.WriteAllText(path, text.ToString(), Encoding.ASCII);
            return path;
        }

        /// <summary>
        /// Maps a row of intM5Name to a byte offset in the image. Rows before F1T00 are 4-byte
        /// words from 0, so row 2 is at 8. Tones start at 0x18 (6 × 4) with 2 bytes each, so F1T00
        /// + 3 is at 0x1E. Call bytes start at 0x68 (0x18 + 40 × 2), one per row. Rows from
        /// LO_ALRT_FREQ on are placed from 0x12d in 4-byte steps counted from FUNC00.
        /// </summary>
        private static int M5Address(int row)
        {
            // getCp's groups: 6 words of 4 bytes, 40 tones of 2, 118 call bytes of 1.
            if (row < intM5Name.F1T00) return row * 4;
            if (row < intM5Name.F1_1A) return 0x18 + (row - intM5Name.F1T00) * 2;
            if (row < intM5Name.LO_ALRT_FREQ) return 0x68 + row - intM5Name.F1_1A;
            return 0x12d + (row - intM5Name.FUNC00) * 4;
        }

        /// <summary>
        /// Array.CopyTo throws if the bytes run past the end of the image, so an address outside
        /// the layout fails at once rather than being clipped.
        /// </summary>
        private static void Put(byte[] image, int address, params byte[] bytes)
        {
            bytes.CopyTo(image, address);
        }

        /// <summary>
        /// Splits value into count bytes, lowest first, by shifting 8 bits per byte and truncating.
        /// Le(2048, 4) gives 00 08 00 00, and any bits above count bytes are dropped.
        /// </summary>
        private static byte[] Le(long value, int count)
        {
            return Enumerable.Range(0, count).Select(i => (byte)(value >> (8 * i))).ToArray();
        }

        /// <summary>
        /// Two frequencies (152 and 151.25 MHz, 6.25 kHz steps of a 12.8 MHz reference), two
        /// individual calls and a group call on F1, one of each on F2; switch A selective call F1,
        /// B monitor F2, C priority scan, D scan.
        /// </summary>
        private static byte[] M5Image()
        {
            // Bytes that are not written stay zero.
            byte[] image = new byte[512];
            // 152000000 / 6250 = 24320, stored as 00 5F 00 00. F2 below gives 151250000 / 6250 =
            // 24200.
            Put(image, M5Address(intM5Name.F1_N), Le(152000000 / 6250, 4));
            Put(image, M5Address(intM5Name.F1_R), Le(2048, 4));
            Put(image, M5Address(intM5Name.F2_N), Le(151250000 / 6250, 4));
            Put(image, M5Address(intM5Name.F2_R), Le(2048, 4));
            // F1 gets two individual calls (3305/3490 and 4000/5000 in tone slots 0-3) and F2 gets
            // one (6000/7000). The group tones go in slot 16 of each frequency. The tests expect
            // these back as F1_Call_ID1, F1_Call_ID2, F2_Call_ID1 and the two group calls.
            int[] f1 = { 3305, 3490, 4000, 5000 }, f2 = { 6000, 7000 };
            for (int i = 0; i < f1.Length; i++) Put(image, M5Address(intM5Name.F1T00 + i), Le(f1[i], 2));
            for (int i = 0; i < f2.Length; i++) Put(image, M5Address(intM5Name.F2T00 + i), Le(f2[i], 2));
            Put(image, M5Address(intM5Name.F1T16), Le(10000, 2));
            Put(image, M5Address(intM5Name.F2T16), Le(15000, 2));
            Put(image, M5Address(intM5Name.F1_1A), 2, 1);   // F1 call 1: alert tone 1, duty
            Put(image, M5Address(intM5Name.FUNC00), 0x12, 3);   // A: selective call F1, beep, duty, push to listen
            Put(image, M5Address(intM5Name.FUNC01), 0x01);      // B: monitor F2
            Put(image, M5Address(intM5Name.FUNC02), 0x05);      // C: priority scan
            Put(image, M5Address(intM5Name.FUNC03), 0x0c);      // D: scan, wide
            Put(image, M5Address(intM5Name.FUNC04), 0, 25, 10, 3);
            Put(image, M5Address(intM5Name.FUNC05), 2, 0x0d);
            return image;
        }

        /// <summary>
        /// The .ppg image is written byte for byte with no text encoding, unlike the .DAT.
        /// </summary>
        private string M6File(byte[] image)
        {
            string path = Path.Combine(m_dir, "pager.ppg");
            File.WriteAllBytes(path, image);
            return path;
        }

        /// <summary>
        /// Channels F1 152 MHz and F2 154.5 MHz (wide), F3-F5 empty; two individual calls and a
        /// group call on F1, one of each on F2; switch A selective call F1, B monitor F2, C
        /// priority scan of F1 and F2, D-H none.
        /// </summary>
        private static byte[] M6Image()
        {
            // 0x4031 zero bytes. Channel n starts at Channel1_Receiver_Frequency + (n - 1) × 160.
            byte[] image = new byte[0x4031];
            long[] hz = { 152000000, 154500000 };
            for (int ch = 0; ch < 5; ch++)
            {
                int at = intM6Name.Channel1_Receiver_Frequency + ch * 160;
                // Channels 3-5 get FF FF FF FF in their frequency word. This is the same form the
                // one-channel test uses to mark F2 empty.
                if (ch >= hz.Length)
                {
                    Put(image, at, 0xff, 0xff, 0xff, 0xff);
                    continue;
                }
                // PagerModel 0: the synthesizer runs 45.1 MHz above, in 128 * 6250 Hz units.
                double units = (hz[ch] + 45100000) / (128.0 * 6250);
                Put(image, at, Le((long)units, 2));
                // The byte after the fraction is 3 with the channel index in its high nibble: 0x03
                // for F1 and 0x13 for F2.
                Put(image, at + 2, (byte)((units - (long)units) * 128), (byte)(3 | (ch << 4)));
                Put(image, at + 8, 4);
            }
            // Individual calls carry two tones and group calls one. The first M6 test expects them
            // back as 0,tone1,tone2 and 1,tone.
            Put(image, intM6Name.Channel1_Call1_Tone1, Le(3305, 2)); Put(image, intM6Name.Channel1_Call1_Tone2, Le(3490, 2));
            Put(image, intM6Name.Channel1_Call2_Tone1, Le(4000, 2)); Put(image, intM6Name.Channel1_Call2_Tone2, Le(5000, 2));
            Put(image, intM6Name.Channel1_Group_Call1_Tone1, Le(10000, 2));
            Put(image, intM6Name.Channel2_Call1_Tone1, Le(6000, 2)); Put(image, intM6Name.Channel2_Call1_Tone2, Le(7000, 2));
            Put(image, intM6Name.Channel2_Group_Call1_Tone1, Le(15000, 2));
            Put(image, intM6Name.SWA_Mode, 0x00, 0, 0, 1);
            Put(image, intM6Name.SWB_Mode, 0x06);
            Put(image, intM6Name.SWC_Mode, 0x0b, 1, 2);
            // Switches D to H all get the same code. The first M6 test expects knobs 4 and 8 back
            // with mode 0 and no channel name.
            foreach (int sw in new[] { intM6Name.SWD_Mode, intM6Name.SWE_Mode, intM6Name.SWF_Mode, intM6Name.SWG_Mode, intM6Name.SWH__Mode })
                Put(image, sw, 13);
            return image;
        }

        #endregion

        #region the page

        /// <summary>
        /// Reads a private instance field declared on the page's own type. GetField returns null
        /// for a wrong name, so the call then throws NullReferenceException instead of returning a
        /// default.
        /// </summary>
        private static T Field<T>(object page, string name)
        {
            return (T)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
        }

        /// <summary>
        /// Mouse down, click and mouse up, in the order a left click raises them.
        /// </summary>
        private static void Click(Control c)
        {
            // The point is the control's centre. OnMouseDown and OnMouseUp are looked up by their
            // MouseEventArgs parameter and OnClick by EventArgs, and all three are invoked through
            // reflection because they are protected.
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, c.Width / 2, c.Height / 2, 0);
            foreach (var m in new[] { Tuple.Create("OnMouseDown", (EventArgs)args), Tuple.Create("OnClick", EventArgs.Empty), Tuple.Create("OnMouseUp", (EventArgs)args) })
                c.GetType().GetMethod(m.Item1, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { m.Item2.GetType() }, null)
                    .Invoke(c, new object[] { m.Item2 });
        }

        /// <summary>
        /// Opens the page of the menu id in a form, picks the file and the first model and presses
        /// Clone; each message box that comes up is answered with its first button and its text
        /// is returned in order.
        /// </summary>
        private static List<string> Clone(string menuId, string file)
        {
            // Message texts are collected in the order the timer meets the boxes.
            List<string> shown = new List<string>();
            Form host = new Form { Size = new System.Drawing.Size(900, 700) };
            // The page comes from the same builder the step menu uses, keyed by the menu id text.
            Control page = StepMenuhandler.getProfileStepControl(menuId);
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            // Setting the path label stands in for picking the file in a dialog.
            Field<PPSLabel>(page, "ppsLabel_filePath").Text = file;
            // The model combo must start on index 0, the first model, since the test never changes
            // it.
            Assert.Equal(0, Field<View.BaseControl.ComboBoxControl>(page, "comboBoxControl_Model").ValueComboBox.SelectedIndex);

            // A WinForms timer ticks on this UI thread. It is started before the click so that a
            // box shown while the click is still running can be answered. Each tick handles at
            // most one visible box: it records the box's label texts joined by spaces and clicks
            // the leftmost visible button.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                PPSMessageBox box = Application.OpenForms.OfType<PPSMessageBox>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                shown.Add(string.Join(" ", box.Controls.OfType<PPSLabel>().Select(l => l.Text)));
                Click(box.Controls.OfType<PPSButton>().Where(b => b.Visible).OrderBy(b => b.Left).First());
            };
            timer.Start();
            try
            {
                Click(Field<ToolBarImageButton>(page, "btnClone"));
            }
            finally
            {
                // The timer is disposed and the host closed even if the click throws, so a failed
                // clone leaves no timer clicking boxes in later tests.
                timer.Dispose();
                host.Close();
            }
            return shown;
        }

        private static DataTable Table(string db, string sql)
        {
            return new SQLiteDataBase(db).ExcDataTable(sql, "");
        }

        private static List<string> Column(string db, string sql)
        {
            // Returns the first column of each row as a string, in the query's order.
            // Convert.ToString turns a NULL into an empty string.
            return Table(db, sql).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToList();
        }

        #endregion

        [Fact]
        public void M6Clone_FillsANewProfileFromThePpgFile()
        {
            Clone("M6 Clone to Gx Pager", M6File(M6Image()));

            // Assert.Single fails unless the clone added exactly one profile.
            ProfileInfo profile = Assert.Single(NewProfiles());
            string db = profile.DBFileAbsolutePath;
            // Only F1 and F2 have a frequency, so F3-F5 produce no rows. The frequencies come back
            // exactly as encoded by the word and fraction byte in M6Image.
            Assert.Equal(new[] { "Channel F1 152000000 1", "Channel F2 154500000 2" },
                Column(db, "select Name || ' ' || RxFreq || ' ' || RxBandWidth from tabConvFreqList order by Name"));
            Assert.Equal(new[] { "2 Tone F1 1", "2 Tone F2 1" },
                Column(db, "select p.ProtocolName || ' ' || t.FreqSetID from tabProtocolSetting p join tabTwoToneSignaling t on t.ID = p.ID order by p.ProtocolName"));
            // Each TwoToneAddr starts with 0 for the two-tone individual calls and 1 for the
            // one-tone group calls, followed by the tones written in the image.
            Assert.Equal(new[] { "F1_Call_ID1 0,3305,3490", "F1_Call_ID2 0,4000,5000", "F1_Group_Call1 1,10000", "F2_Call_ID1 0,6000,7000", "F2_Group_Call1 1,15000" },
                Column(db, "select GroupName || ' ' || TwoToneAddr from tabGroup_New order by GroupName"));
            Assert.Equal(new[] { "M6 Zone", "Scan CHs 1" }, Column(db, "select Name from tabZone_New order by Name"));
            // Knobs 4 and 8 are switches D and H. Both were given the same code and come back with
            // mode 0 and no channel name.
            Assert.Equal(new[] { "1 1 SW-A", "2 33 SW-B", "3 36 SW-C", "4 0 ", "8 0 " },
                Column(db, "select KnobIndex || ' ' || CurrentMode || ' ' || ifnull(ChannelName, '') from tabReceivingMode_NewG4 r join tabZone_New z on z.ID = r.ZoneID where z.Name = 'M6 Zone' and KnobIndex in (1, 2, 3, 4, 8) order by KnobIndex"));
            // Each channel hangs on its frequency and on every group of that frequency.
            Assert.Equal(new[] { "M6 Zone 1 Channel F1 3", "M6 Zone 2 Channel F2 2", "Scan CHs 1 1 Channel F1 3", "Scan CHs 1 2 Channel F2 2" },
                Column(db, "select z.Name || ' ' || k.KnobIndex || ' ' || f.Name || ' ' || (select count(*) from tabChannelGroup g where g.ChannelID = k.ChannelID) from tabSingleConvCHKnob k join tabZone_New z on z.ID = k.ZoneID join tabConvFreqList f on f.FreqID = k.ConvFreqID order by z.Name, k.KnobIndex"));
            // Switch C's scan list holds two channels in scan order, each named after the knob it
            // sits on.
            Assert.Equal(new[] { "3 1 SW-C_CH1", "3 2 SW-C_CH2" },
                Column(db, "select l.KnobIndex || ' ' || l.ScanOrder || ' ' || r.ChannelName from tabMultiCHScanList l join tabSingleConvCHKnob k on k.ChannelID = l.ChannelID join tabReceivingMode_NewG4 r on r.ZoneID = k.ZoneID and r.KnobIndex = k.KnobIndex order by l.ScanOrder"));
            // There is one scan row. It is on knob 3, its first-priority channel is the one on
            // knob 1, and sampling is on.
            Assert.Equal(new[] { "3 1 1" },
                Column(db, "select s.KnobIndex || ' ' || k.KnobIndex || ' ' || s.SamplingFlag from tabMultiChannelScan s join tabSingleConvCHKnob k on k.ChannelID = s.FirstPriorityCH"));
        }

        [Fact]
        public void M6Clone_ClonesAOneChannelFileWhoseSwitchesUseF2()
        {
            // Overwriting F2's frequency word with FF bytes leaves only F1, while the switch bytes
            // still name F2.
            byte[] image = M6Image();
            // No F2: a one-channel file, switch B still on "monitor F2", C scanning F1 and F2.
            Put(image, intM6Name.Channel1_Receiver_Frequency + 160, 0xff, 0xff, 0xff, 0xff);
            Clone("M6 Clone to Gx Pager", M6File(image));

            string db = Assert.Single(NewProfiles()).DBFileAbsolutePath;
            Assert.Equal(new[] { "Channel F1" }, Column(db, "select Name from tabConvFreqList"));
            // Switches B and C keep their modes and names even though their frequency is gone.
            Assert.Equal(new[] { "1 1 SW-A", "2 33 SW-B", "3 36 SW-C" },
                Column(db, "select KnobIndex || ' ' || CurrentMode || ' ' || ifnull(ChannelName, '') from tabReceivingMode_NewG4 r join tabZone_New z on z.ID = r.ZoneID where z.Name = 'M6 Zone' and KnobIndex <= 3 order by KnobIndex"));
            // Knob 2 is still created in both zones with no frequency joined. That is why the
            // query uses a left join and the name comes back empty.
            Assert.Equal(new[] { "M6 Zone 1 Channel F1", "M6 Zone 2 ", "Scan CHs 1 1 Channel F1", "Scan CHs 1 2 " },
                Column(db, "select z.Name || ' ' || k.KnobIndex || ' ' || ifnull(f.Name, '') from tabSingleConvCHKnob k join tabZone_New z on z.ID = k.ZoneID left join tabConvFreqList f on f.FreqID = k.ConvFreqID order by z.Name, k.KnobIndex"));
        }

        [Fact]
        public void M5Clone_FillsANewProfileFromTheDatFile()
        {
            Clone("M5 Clone to Gx Pager", M5File(M5Image()));

            ProfileInfo profile = Assert.Single(NewProfiles());
            string db = profile.DBFileAbsolutePath;
            // Each M5 frequency becomes two entries, Narrow with bandwidth 1 and Wide with 2, so
            // two frequencies give four rows.
            Assert.Equal(new[] { "F1 Narrow 152000000 1", "F1 Wide 152000000 2", "F2 Narrow 151250000 1", "F2 Wide 151250000 2" },
                Column(db, "select Name || ' ' || RxFreq || ' ' || RxBandWidth from tabConvFreqList order by Name"));
            // There is one protocol for the whole file, where the M6 clone makes one per channel.
            Assert.Equal(new[] { "2 Tone 1" },
                Column(db, "select p.ProtocolName || ' ' || t.FreqSetID from tabProtocolSetting p join tabTwoToneSignaling t on t.ID = p.ID"));
            // Only F1_Call_ID1, whose call byte pair was written, has its own alert tone and duty.
            // Every other call has 9999 and 0.
            Assert.Equal(new[] { "F1_Call_ID1 0,3305,3490 1 1", "F1_Call_ID2 0,4000,5000 9999 0", "F1_Group_Call1 1,10000 9999 0", "F2_Call_ID1 0,6000,7000 9999 0", "F2_Group_Call1 1,15000 9999 0" },
                Column(db, "select GroupName || ' ' || TwoToneAddr || ' ' || AlertToneID || ' ' || DutyStatus from tabGroup_New order by GroupName"));
            // The M5 clone names its second zone Scan CHs, where the M6 clone uses Scan CHs 1.
            Assert.Equal(new[] { "M6 Zone", "Scan CHs" }, Column(db, "select Name from tabZone_New order by Name"));
            // Switch D, set to scan here, gets mode 4 and a name, unlike the M6 switch D. Knob 5
            // is empty.
            Assert.Equal(new[] { "1 1 SW-A", "2 33 SW-B", "3 36 SW-C", "4 4 SW-D", "5 0 " },
                Column(db, "select KnobIndex || ' ' || CurrentMode || ' ' || ifnull(ChannelName, '') from tabReceivingMode_NewG4 r join tabZone_New z on z.ID = r.ZoneID where z.Name = 'M6 Zone' and KnobIndex <= 5 order by KnobIndex"));
            // The home zone uses only the Narrow entries. PushToListen is 1 only on knob 1, which
            // matches switch A's push-to-listen byte, and ResetMode is 5 everywhere except home
            // knob 2.
            Assert.Equal(new[] { "M6 Zone 1 F1 Narrow 3 1 5", "M6 Zone 2 F2 Narrow 2 0 0", "Scan CHs 1 F1 Narrow 3 0 5", "Scan CHs 2 F2 Narrow 2 0 5", "Scan CHs 3 F1 Wide 3 0 5", "Scan CHs 4 F2 Wide 2 0 5" },
                Column(db, "select z.Name || ' ' || k.KnobIndex || ' ' || f.Name || ' ' || (select count(*) from tabChannelGroup g where g.ChannelID = k.ChannelID) || ' ' || k.PushToListen || ' ' || k.ResetMode from tabSingleConvCHKnob k join tabZone_New z on z.ID = k.ZoneID join tabConvFreqList f on f.FreqID = k.ConvFreqID order by z.Name, k.KnobIndex"));
            // Switches C and D each scan F1 and F2, at scan orders 1 and 3.
            Assert.Equal(new[] { "3 1 ScanListC-F1", "3 3 ScanListC-F2", "4 1 ScanListD-F1", "4 3 ScanListD-F2" },
                Column(db, "select l.KnobIndex || ' ' || l.ScanOrder || ' ' || r.ChannelName from tabMultiCHScanList l join tabSingleConvCHKnob k on k.ChannelID = l.ChannelID join tabReceivingMode_NewG4 r on r.ZoneID = k.ZoneID and r.KnobIndex = k.KnobIndex order by l.KnobIndex, l.ScanOrder"));
            // Only C's scan has a priority channel and sampling. D's has neither, so the left
            // joins give an empty name.
            Assert.Equal(new[] { "3 ScanListC-F1 1", "4  0" },
                Column(db, "select s.KnobIndex || ' ' || ifnull(r.ChannelName, '') || ' ' || s.SamplingFlag from tabMultiChannelScan s left join tabSingleConvCHKnob k on k.ChannelID = s.FirstPriorityCH left join tabReceivingMode_NewG4 r on r.ZoneID = k.ZoneID and r.KnobIndex = k.KnobIndex order by s.KnobIndex"));
            Assert.Equal("1 180 2 5 60", Column(db, "select (select isAlertToneOn || ' ' || AlertToneInterval from tabTodaySettings) || ' ' || (select type || ' ' || volume from tabFuncClassToneVolume where funcClass = 0) || ' ' || (select MaxRecordTime from tabVoiceStorageSetting)").Single());
        }

        [Fact]
        public void M5Clone_ClonesAOneFrequencyFileWhoseSwitchMonitorsF2()
        {
            // A zero frequency word marks F2 as absent in the .DAT, where the M6 file uses FF
            // bytes.
            byte[] image = M5Image();
            // No F2: a one-frequency file, its switch B still on "monitor F2".
            Put(image, M5Address(intM5Name.F2_N), Le(0, 4));
            Clone("M5 Clone to Gx Pager", M5File(image));

            string db = Assert.Single(NewProfiles()).DBFileAbsolutePath;
            // Without F2, only F1's Narrow and Wide entries are made, and switch B still keeps
            // mode 33 and its name.
            Assert.Equal(new[] { "F1 Narrow", "F1 Wide" }, Column(db, "select Name from tabConvFreqList order by Name"));
            Assert.Equal(new[] { "1 1 SW-A", "2 33 SW-B" },
                Column(db, "select KnobIndex || ' ' || CurrentMode || ' ' || ifnull(ChannelName, '') from tabReceivingMode_NewG4 r join tabZone_New z on z.ID = r.ZoneID where z.Name = 'M6 Zone' and KnobIndex <= 2 order by KnobIndex"));
        }

        [Fact]
        public void Clone_RefusesAShortFileAndAFileOfTheWrongKind()
        {
            byte[] m5 = M5Image();
            Clone("M5 Clone to Gx Pager", M5File(m5));
            // The good clone's profile is added to m_before so that the final Assert.Empty counts
            // only profiles made from the refused files.
            NewProfiles().ForEach(p => m_before.Add(p.DBFileAbsolutePath));

            // A short .DAT after a good one: the earlier file's data is not cloned again.
            string shortFile = Path.Combine(m_dir, "short.DAT");
            // Only the first 100 of the 512 lines are kept.
            File.WriteAllLines(shortFile, File.ReadAllLines(M5File(m5)).Take(100));
            Assert.Equal(new[] { "Read Voice Pager File Failed." }, Clone("M5 Clone to Gx Pager", shortFile));
            // An M6 image on the M5 page, an M5 text on the M6 page, half an M6 image.
            Assert.Equal(new[] { "Read Voice Pager File Failed." }, Clone("M5 Clone to Gx Pager", M6File(M6Image())));
            Assert.Contains("is invalid for the band", Assert.Single(Clone("M6 Clone to Gx Pager", M5File(m5))));
            string half = Path.Combine(m_dir, "half.ppg");
            // Keeps the first 1000 of 0x4031 bytes.
            File.WriteAllBytes(half, M6Image().Take(1000).ToArray());
            Assert.Equal(new[] { "Read Voice Pager File Failed." }, Clone("M6 Clone to Gx Pager", half));

            Assert.Empty(NewProfiles());
        }
    }
}
