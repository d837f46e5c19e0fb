/*
 * Checks the view layer's shared reference data and helpers against the data root that the
 * DataRoot class fixture provides. Two tests use the process-wide InitSet.Instance. The first only
 * reads it. The second makes a real profile database and folder through ProfileManagerBiz, then
 * removes both and the profile's entry in AllProfileInfos in a finally block, so later tests see
 * the same list. The other tests build small DataTables, band objects or byte buffers in memory
 * and compare helper results with values traced by hand. The package test round-trips a zip
 * through packPacket and NewImportFlow_v1 in its own temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using View.Common;
using View.Profile;
using View.ResourcesDefine;
using View.UpdateVersion;
using Xunit;

namespace New_PPS.Tests
{
    /// <summary>
    /// The view foundation on the laid-out data root (R = /usr/share/Raldafen/PPS, see README):
    /// the session's reference data, a new profile, and the rules of the shared helpers.
    /// </summary>
    public class ViewFoundationTests : IClassFixture<DataRoot>
    {
        [Fact]
        public void InitSet_LoadsShippedBandsModelsAndProfiles()
        {
            InitSet set = InitSet.Instance;

            Assert.NotEmpty(set.AllRFBandType);
            // A band passes only if its lower receive limit is positive and its upper limit lies
            // above it, so 136 to 174 MHz passes but equal limits fail.
            Assert.All(set.AllRFBandType, b => Assert.True(b.RxMinFreq > 0 && b.RxMaxFreq > b.RxMinFreq));
            Assert.NotEmpty(set.AllEnableModelNumbers);
            foreach (ModelNumberInfo model in set.AllEnableModelNumbers)
            {
                // The model's first band must be one of the loaded bands, as the list's equality
                // decides.
                Assert.Contains(model.FirstBandTypeInfo, set.AllRFBandType);
                // The path is joined with a backslash, as the program's own paths are. The model
                // folder is the failure message, so a failure names the model.
                Assert.True(File.Exists(model.DBFolderName + @"\" + PathsManagement.DB_U4BSS_Name), model.DBFolderName);
                Assert.NotEqual("", model.ProtocolDisplayName);
                // Same compares references, so the lookup by model number must return the very
                // object held in AllEnableModelNumbers.
                Assert.Same(model, InitSet.FindModelInfoInAllModel(model.ModelNumber));
            }
            // Subset takes the superset first: every GUID the session lists must also be found on
            // disk, though the disk may hold more profiles.
            HashSet<string> onDisk = new HashSet<string>(ProfileManagerBiz.GetAllProfiles().Select(p => p.Guid));
            Assert.Subset(onDisk, new HashSet<string>(set.AllProfileInfos.Select(p => p.Guid)));
        }

        [Fact]
        public void PrepareNewDB_MakesAProfileOfAShippedModelThatOpensAndPassesTheCheck()
        {
            // Takes the first enabled model, so at least one must exist, as the first test
            // asserts.
            string model = InitSet.Instance.AllEnableModelNumbers[0].ModelNumber;
            string error = "";
            // error is passed by ref, so the reason for a false result becomes the assertion
            // message.
            Assert.True(new ProfileManagerBiz().PrepareNewDB(true, model, ref error), error);
            // The new database's path is read from a static property after the call returns; the
            // test takes it to be the profile just made.
            string path = ProfileManagerBiz.NewProfilePath;
            try
            {
                U4PPSDataRepository profile = new U4PPSDataRepository(path);
                Assert.Equal(model, profile.GetModel());
                // The GUID must equal the file name without its extension, so a file "abc.db" must
                // hold the GUID "abc".
                Assert.Equal(Path.GetFileNameWithoutExtension(path), profile.GetProfileGUID());
                Assert.Contains(InitSet.Instance.AllProfileInfos, p => p.DBFileAbsolutePath == path && p.Model == model);
                Assert.True(Directory.Exists(path.Replace(".db", "")));

                // The new file is checked against the reference database with 0 as the last
                // argument, and the test expects the result 1.
                Assert.Equal(1, new DBUpdateChecker().Check(path, PathsManagement.GetU4ppsDbPathFullName(), 0, ref error));
                // The profile has the function list of its model's BSS database.
                ModelNumberInfo info = InitSet.FindModelInfoInAllModel(model);
                // Both function lists are reduced to sorted IDs, so row order in either database
                // does not matter.
                List<int> modelFunctions = new U4PPSDataRepository(info.DBFolderName + @"\" + PathsManagement.DB_U4BSS_Name)
                    .GetFunctionList().Select(f => f.FunctionID).OrderBy(i => i).ToList();
                Assert.Equal(modelFunctions, profile.GetFunctionList().Select(f => f.FunctionID).OrderBy(i => i).ToList());
            }
            finally
            {
                // Cleanup runs even after a failed assertion. The list entry goes first, so no
                // later test finds a profile whose file is gone.
                InitSet.Instance.AllProfileInfos.RemoveAll(p => p.DBFileAbsolutePath == path);
                File.Delete(path);
                if (Directory.Exists(path.Replace(".db", ""))) Directory.Delete(path.Replace(".db", ""), true);
            }
        }

        [Fact]
        public void GetNextName_TakesTheFirstFreeNumber()
        {
            // Rows 0 and 1 stay live; row 2 is deleted below, so its "Zone 2" and "5" no longer
            // count as taken.
            DataTable t = new DataTable();
            t.Columns.Add("Name");
            t.Columns.Add("ID");
            t.Rows.Add("Zone 1", "1");
            t.Rows.Add("Zone 3", "2");
            t.Rows.Add("Zone 2", "5");
            t.Rows[2].Delete();

            // Live names are Zone 1 and Zone 3, so the lowest free number is 2. Live IDs are 1 and
            // 2, so the ID column gives 3.
            Assert.Equal("Zone 2", CommonFunction.GetNextName("Zone", t, "Name"));
            Assert.Equal("3", CommonFunction.GetNextName("", t, "ID", true));
            // The padded name is expected to match row 1, and the same name to find nothing once
            // index 1 is passed as the last argument.
            Assert.Equal(1, CommonFunction.FindRowIndexWithSameName(" Zone 3 ", t, "Name"));
            Assert.Equal(-1, CommonFunction.FindRowIndexWithSameName("Zone 3", t, "Name", 1));
        }

        [Fact]
        public void Md5_IsUpperCaseHexAsStoredPasswordsAre()
        {
            // The expected digest is 32 hex digits in upper case, so a lower-case digest of the
            // same bytes would not match.
            Assert.Equal("21232F297A57A5A743894A0E4A801FC3", Common.md5("admin"));
        }

        [Fact]
        public void ProtocolNames_AgreeForNumbersAndTypes()
        {
            // For each listed protocol number, the int and enum overloads must agree on both
            // names, and the long name must not be empty.
            foreach (int p in new[] { 1, 2, 4, 5, 7, 8, 9 })
            {
                Assert.Equal(Common.GetProtocol((ProtocolType)p), Common.GetProtocol(p));
                Assert.Equal(Common.GetProtocolShortName((ProtocolType)p), Common.GetProtocolShortName(p));
                Assert.NotEqual("", Common.GetProtocol(p));
            }
            Assert.Equal("DMR", Common.GetProtocolShortName(ProtocolType.DMR));
            Assert.Equal("P25T", Common.GetProtocolShortName(ProtocolType.P25T));
            Assert.Equal("P25TSub1Addr", Common.getAddrColName((int)ProtocolType.P25TSubGroup_TwoToneType1));
            // A number outside the enum's names, such as 42, yields an empty long name rather than
            // an exception.
            Assert.Equal("", Common.GetProtocol(42));
        }

        [Fact]
        public void ModelNumberCode_ReadsTheFieldsByPosition()
        {
            // PadRight grows the 21-character code to 40 with '0'. Fields are read by offset: 0–1
            // "G2", 2 "B", 3–4 "67", 5–6 "AA", 7–8 "V1", 9–10 "XX".
            ModelNumberCode code = new ModelNumberCode("G2B67AAV1XX0000000000".PadRight(40, '0'));
            Assert.True(code.Valid);
            Assert.Equal(new[] { "G2", "B", "67", "AA", "V1", "XX" },
                new[] { code.ProductCode, code.HardwareCode, code.ProtocolCode, code.SoftwareCode, code.RFBandFirstCode, code.RFBandSecondCode });
            // The unpadded 21-character code is expected to contain the padded one, so the
            // trailing zeros do not stop a match.
            Assert.True(new ModelNumberCode("G2B67AAV1XX0000000000").isContain(code));
            Assert.False(new ModelNumberCode("<None>").Valid);
        }

        [Fact]
        public void ConvertRxFreqByRange_KeepsInBandAndMovesOthersToTheNearestEdge()
        {
            // Each band has a single range with RxTx 0, which is the range the receive conversion
            // is expected to read.
            RFBandTypeInfo vhf = new RFBandTypeInfo();
            vhf.BandRanges.Add(new RFBandRange { RxTx = 0, MinFreq = 136000000, MaxFreq = 174000000 });
            RFBandTypeInfo uhf = new RFBandTypeInfo();
            uhf.BandRanges.Add(new RFBandRange { RxTx = 0, MinFreq = 400000000, MaxFreq = 470000000 });

            // The string overload parses "150000000". 150 MHz lies inside VHF, so it comes back
            // unchanged.
            Assert.Equal(150000000, CommonFunction.convertRxFreqByRange("150000000", vhf, uhf, false));
            // 200 MHz is 26 MHz above VHF's top and 200 MHz below UHF's bottom, so the nearer
            // edge, 174 MHz, wins.
            Assert.Equal(174000000, CommonFunction.convertRxFreqByRange(200000000, vhf, uhf, false));
            // 390 MHz is 216 MHz above VHF's top and 10 MHz below UHF's bottom, so it moves up to
            // 400 MHz.
            Assert.Equal(400000000, CommonFunction.convertRxFreqByRange(390000000, vhf, uhf, false));
        }

        [Fact]
        public void CloneTableSelf_CopiesTheRowsUnderTheNewKeyAndIds()
        {
            DataTable t = new DataTable();
            t.Columns.Add("ZoneID");
            t.Columns.Add("ChannelID");
            t.Rows.Add("z1", "c1");
            t.Rows.Add("z2", "c2");

            // The rows of z1 are copied under z3, and each ChannelID found in the map is replaced,
            // so c1 becomes c9. The z2 row is not copied.
            CommonFunction.cloneTableSelf(t, "ZoneID", "z1", "z3", "ChannelID", new Dictionary<string, string> { { "c1", "c9" } });

            // Two original rows plus one copy give 3. The z1 source row must keep its own IDs.
            Assert.Equal(3, t.Rows.Count);
            Assert.Single(t.Select("ZoneID = 'z3' and ChannelID = 'c9'"));
            Assert.Single(t.Select("ZoneID = 'z1' and ChannelID = 'c1'"));
        }

        [Fact]
        public void UnippsPackage_UnpacksWhatWasPackedAndRefusesDamage()
        {
            // A GUID-named folder keeps runs from sharing files, and the finally block removes it
            // with everything unpacked into it.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            try
            {
                // A zip holding a three-byte p1.db is built in memory and becomes the Data of a
                // profile entry with ID p1.
                byte[] zip;
                using (MemoryStream ms = new MemoryStream())
                {
                    using (Ionic.Zip.ZipFile z = new Ionic.Zip.ZipFile())
                    {
                        z.AddEntry("p1.db", new byte[] { 1, 2, 3 });
                        z.Save(ms);
                    }
                    zip = ms.ToArray();
                }
                UniPPSProfile package = new UniPPSProfile(true);
                package.ProfileList.Add(new ProfileData { ProfileID = "p1", Data = zip });
                byte[] buffer;
                // packPacket is expected to return 0 and fill buffer with the packed package.
                Assert.Equal(0, NewImportFlow_v1.packPacket(package, out buffer));

                Assert.True(unpack(buffer, dir));
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, "p1.db")));
                // Flipping every bit of the fifth byte from the end must make unpacking fail. Any
                // exception type is accepted.
                buffer[buffer.Length - 5] ^= 0xff;
                Assert.ThrowsAny<Exception>(() => unpack(buffer, dir));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Reading starts at offset 5, and byte 4 is handed to the parser, so the buffer must hold
        /// at least five header bytes. Files are unpacked into dir.
        /// </summary>
        private static bool unpack(byte[] buffer, string dir)
        {
            MemoryStream ms = new MemoryStream(buffer);
            ms.Position = 5; // marker and version, as ProfileManagerBiz.CreateDBFile reads them
            return new NewImportFlow_v1(ms, buffer[4]).ParseData(dir);
        }
    }
}
