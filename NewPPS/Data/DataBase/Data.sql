-- Data.db (R\DataBase\Data.db, PathsManagement.Data_Path): the reference data of the program
-- (BaseDataRepository), including the menu and function bases the device DB converters read.

-- Band types and their ranges (Hz). RxTx 0 is a receive range, 1 a transmit range. A band's
-- Code is the two-character band code of the model numbers below.
CREATE TABLE tabRFBandTypeInfo (ID INTEGER, Code VARCHAR(8), Name VARCHAR(32), MinFreq INTEGER, MaxFreq INTEGER, Comment VARCHAR(64));
INSERT INTO tabRFBandTypeInfo VALUES(1, 'V1', 'VHF', 136000000, 174000000, '136 - 174 MHz');
INSERT INTO tabRFBandTypeInfo VALUES(2, 'U1', 'UHF', 400000000, 470000000, '400 - 470 MHz');
CREATE TABLE tabRFBandRanges (BandTypeID INTEGER, RxTx INTEGER, RangeNo INTEGER, MinFreq INTEGER, MaxFreq INTEGER);
INSERT INTO tabRFBandRanges VALUES(1, 0, 1, 136000000, 174000000);
INSERT INTO tabRFBandRanges VALUES(1, 1, 1, 136000000, 174000000);
INSERT INTO tabRFBandRanges VALUES(2, 0, 1, 400000000, 470000000);
INSERT INTO tabRFBandRanges VALUES(2, 1, 1, 400000000, 470000000);

-- The model numbers. A model number is 21 characters (a radio reports 40, of which the first 21
-- count): product code (2, G2..G5), hardware code (1), protocol code (2), software code (2), first
-- and second band code (2 each, XX = none), then 10 more characters. DBFolderName is the model's
-- folder under R\DataBase\, holding its U4BSS.db and U4MFG.db. Enable 1 lists the model.
CREATE TABLE tabModelNumberInfo (ID INTEGER, ModelNumber VARCHAR(40), DBFolderName VARCHAR(260), Enable INTEGER, Engineer INTEGER, Customer INTEGER);
INSERT INTO tabModelNumberInfo VALUES(1, 'G2B67AAV1XX0000000000', 'G2', 1, 1, 1);
INSERT INTO tabModelNumberInfo VALUES(2, 'G2B67AAU1XX0000000000', 'G2', 1, 1, 1);
-- The products shown on the welcome page (Enable '0' is shown).
CREATE TABLE tabDeviceModel (ModelID INTEGER, ModelName VARCHAR(32), Enable INTEGER);
INSERT INTO tabDeviceModel VALUES(1, 'G2', 0);
-- Protocol code of a model number -> protocols it supports, as hex bits numbered like
-- View.Profile.ProtocolType (bit 0 CSQ, 1 2-Tone, 2 5/6-Tone, 3 ARDS, 4 DMR, 5 MDC1200, 6 DTMF,
-- 7 DVOA, 8 P25C, 9 P25T).
CREATE TABLE tabProtocolCode (ProtocolCode VARCHAR(2), ProtocolModeHex VARCHAR(8));
INSERT INTO tabProtocolCode VALUES('64', 'FF');
INSERT INTO tabProtocolCode VALUES('66', '1FF');
INSERT INTO tabProtocolCode VALUES('67', '3FF');
-- Display names of the hardware and software codes of the model numbers.
CREATE TABLE tabHWCodeName (HWCode VARCHAR(2), Name VARCHAR(32));
INSERT INTO tabHWCodeName VALUES('B', 'Standard');
CREATE TABLE tabSWCodeName (SWCode VARCHAR(2), Name VARCHAR(32));
INSERT INTO tabSWCodeName VALUES('AA', 'Standard');
CREATE TABLE tabHardWareBlock (Code VARCHAR(8), Name VARCHAR(32));

-- The device DB versions this program can program (device handshake, U3DB.<version>.db).
CREATE TABLE tabSupportU3DBVersion (SupportedU3DBVersion VARCHAR(16));
INSERT INTO tabSupportU3DBVersion VALUES('DBV2.01');

-- Functions a model can offer (its U4BSS.db tabFunctionList says which). FunctionOnOff
-- (FunctionControl): 0 shown off, 1 always on (not listed), 2 the user picks it, 3 as 2 but not for
-- a Customer login. ParentFuncID NULL: top level (Pager Function List, 8-1); a function under
-- selected parents with FunctionOnOff 2 is listed among the device functions (8-2) by
-- tabFunctionForUser, under its tabFunctionTypeForUser type.
CREATE TABLE tabU4FunctionType (TypeID INTEGER, TypeName VARCHAR(32));
INSERT INTO tabU4FunctionType VALUES(1, 'Basic Function');
INSERT INTO tabU4FunctionType VALUES(2, 'Message Function');
CREATE TABLE tabU4Function (FunctionID INTEGER, FunctionName VARCHAR(64), TypeID INTEGER, FunctionOnOff INTEGER, ParentFuncID VARCHAR(32));
INSERT INTO tabU4Function VALUES(141, 'Daylight Saving Time', 1, 0, NULL);
INSERT INTO tabU4Function VALUES(161, 'Bluetooth', 1, 0, NULL);
INSERT INTO tabU4Function VALUES(171, 'Text Message', 2, 2, NULL);
INSERT INTO tabU4Function VALUES(172, 'Voice Memo', 2, 2, NULL);
INSERT INTO tabU4Function VALUES(173, 'Voice Storage', 2, 2, NULL);
INSERT INTO tabU4Function VALUES(174, 'Message Auto Display', 2, 2, '171');
CREATE TABLE tabFunctionForUser (FunctionID INTEGER, Sequence INTEGER, TypeForUI INTEGER);
INSERT INTO tabFunctionForUser VALUES(174, 1, 1);
CREATE TABLE tabFunctionTypeForUser (TypeID INTEGER, TypeName VARCHAR(32));
INSERT INTO tabFunctionTypeForUser VALUES(1, 'Message');
-- A voice memo is kept in the voice storage: checking it checks the storage, unchecking the
-- storage unchecks it.
CREATE TABLE tabRelyFunction (SonFunctionID INTEGER, FatherFunctionID INTEGER);
INSERT INTO tabRelyFunction VALUES(172, 173);
CREATE TABLE tabPartnerFunction (FunctionIDA INTEGER, FunctionIDB INTEGER);
CREATE TABLE tabAOrBFunction (FunctionIDA INTEGER, FunctionIDB INTEGER);

-- Limits of a profile (one row).
CREATE TABLE tabBusinessOption (ChannelLimit INTEGER, ZoneLimit INTEGER, ConvFreqLimit INTEGER, TrunkingSystemLimit INTEGER, TrunkingCtrlCHLimit INTEGER, TrunkingSiteLimit INTEGER, ProtocolLimit INTEGER, GroupLimit INTEGER, RadioLimit INTEGER);
INSERT INTO tabBusinessOption VALUES(512, 64, 1024, 16, 32, 32, 64, 1024, 1024);

-- Data folders of earlier installs whose tones, prompts and systems the first run imports.
CREATE TABLE tabImportOldVoiceDataConfig (OldDataPath VARCHAR(260));

-- 2-Tone presets by FreqSetID (TwoToneSetting: the first row stands in for a missing one) and
-- 2-tone tone tables.
CREATE TABLE tabTwoToneTable (ID VARCHAR(8), Pretime INTEGER, Tone1TxDuration INTEGER, Gap1TxDuration INTEGER, Tone2TxDuration INTEGER, Gap2TxDuration INTEGER, LongToneDuration INTEGER, LongToneTxGap INTEGER, LongToneRxTmout INTEGER, SignallingActivityTimeout INTEGER, RxTimeout INTEGER, MinToneDuration INTEGER);
INSERT INTO tabTwoToneTable VALUES('1', 600, 1000, 0, 3000, 0, 8000, 0, 5000, 200, 3500, 400);
-- The M5/M6 clone pages take the preset of each tone system a codeplug names (IDs 0-4); those
-- share the timing of the first.
INSERT INTO tabTwoToneTable VALUES('0', 600, 1000, 0, 3000, 0, 8000, 0, 5000, 200, 3500, 400);
INSERT INTO tabTwoToneTable VALUES('2', 600, 1000, 0, 3000, 0, 8000, 0, 5000, 200, 3500, 400);
INSERT INTO tabTwoToneTable VALUES('3', 600, 1000, 0, 3000, 0, 8000, 0, 5000, 200, 3500, 400);
INSERT INTO tabTwoToneTable VALUES('4', 600, 1000, 0, 3000, 0, 8000, 0, 5000, 200, 3500, 400);
CREATE TABLE tabTwoToneTableGroup (ToneTableID VARCHAR(8), ToneGroupID INTEGER, ToneGroupName VARCHAR(32));
CREATE TABLE tabTwoToneTableFreqSets (ToneTableID VARCHAR(8), ToneGroupID INTEGER, ToneFreq INTEGER);
-- One 2-Tone table of two groups (frm2ToneTableGroup, the address dialogs' tone picker); the
-- frequencies are in 0.1 Hz.
INSERT INTO tabTwoToneTableGroup VALUES('1', 1, 'Group 1');
INSERT INTO tabTwoToneTableGroup VALUES('1', 2, 'Group 2');
INSERT INTO tabTwoToneTableFreqSets VALUES('1', 1, 3305);
INSERT INTO tabTwoToneTableFreqSets VALUES('1', 1, 3492);
INSERT INTO tabTwoToneTableFreqSets VALUES('1', 1, 3689);
INSERT INTO tabTwoToneTableFreqSets VALUES('1', 2, 5691);
INSERT INTO tabTwoToneTableFreqSets VALUES('1', 2, 6011);
INSERT INTO tabTwoToneTableFreqSets VALUES('1', 2, 6352);
-- 5-Tone presets by table ID (FiveToneSetting: the first row stands in for a missing one); the
-- frequencies are in 0.1 Hz.
CREATE TABLE tabFiveToneTable (ID VARCHAR(8), SrcIdTxFlag INTEGER, Link2TxType INTEGER, AckTxType INTEGER, NormalDigitTxDur INTEGER, FirstSrcIdTxDur INTEGER, FirstDestIdTxDur INTEGER, LinkrTxDur INTEGER, Link2TxDur INTEGER, LinkaTxDur INTEGER, LeadOutTxDur INTEGER, NoSigActTimeout INTEGER, ACKWaitTimeout INTEGER, RxToneGap INTEGER, RxTimeout INTEGER, ACKWaitFlag INTEGER, DigitNum INTEGER, ToneDigit1 INTEGER, ToneDigit2 INTEGER, ToneDigit3 INTEGER, ToneDigit4 INTEGER, ToneDigit5 INTEGER, ToneDigit6 INTEGER, ToneDigit7 INTEGER, RepeaterAccessTxType INTEGER, FirstRepeaterIdTxDuration INTEGER, Tonelink1TxDuration INTEGER);
INSERT INTO tabFiveToneTable VALUES('1', 0, 0, 0, 100, 100, 100, 290, 290, 0, 290, 890, 0, 50, 50, 0, 5, 0, 0, 0, 0, 0, 0, 0, 0, 100, 290);
CREATE TABLE tabFiveToneFreqSets (ID VARCHAR(8), Name VARCHAR(32), Freq0 INTEGER, Freq1 INTEGER, Freq2 INTEGER, Freq3 INTEGER, Freq4 INTEGER, Freq5 INTEGER, Freq6 INTEGER, Freq7 INTEGER, Freq8 INTEGER, Freq9 INTEGER, Freq10 INTEGER, Freq11 INTEGER, Freq12 INTEGER, Freq13 INTEGER, Freq14 INTEGER, Freq15 INTEGER, RepeatToneIdx INTEGER, GroupToneIdx INTEGER, AckToneIdx INTEGER, Link2ToneIdx INTEGER);
INSERT INTO tabFiveToneFreqSets VALUES('1', 'CCIR', 19810, 11240, 11970, 12750, 13580, 14460, 15400, 16400, 17470, 18600, 24000, 9300, 22470, 9910, 21100, 10550, 14, 10, 12, 15);
-- P25 sub group tones: ToneTableType 0 is sub tone 1, 1 is sub tone 2 (Hz).
CREATE TABLE tabP25TDigitalToneAddr (ToneTableType INTEGER, ToneIndex INTEGER, minFreq INTEGER, maxFreq INTEGER, decodeFreq INTEGER);
INSERT INTO tabP25TDigitalToneAddr VALUES(0, 1, 300, 320, 310);
INSERT INTO tabP25TDigitalToneAddr VALUES(0, 2, 330, 350, 340);
INSERT INTO tabP25TDigitalToneAddr VALUES(0, 3, 360, 380, 370);
INSERT INTO tabP25TDigitalToneAddr VALUES(1, 1, 400, 420, 410);
INSERT INTO tabP25TDigitalToneAddr VALUES(1, 2, 430, 450, 440);
INSERT INTO tabP25TDigitalToneAddr VALUES(1, 3, 460, 480, 470);

-- Bases the device DB converters build the radio's menus and function settings from: a row goes
-- to the radio when its Model is empty or contains the model's product series (U4MFG.db
-- tabMfgProductCode) and its FunctionID is enabled in the profile. None are shipped.
CREATE TABLE tabMenuBase (DefaultOrder INTEGER, ItemKey VARCHAR(32), FunctionID INTEGER, Model VARCHAR(64));
CREATE TABLE tabFunctionStatusBase (SettingItemId INTEGER, DefaultOrder INTEGER, Name VARCHAR(32), ItemType INTEGER, HasChild INTEGER, BelongSettingItem INTEGER, FunctionID INTEGER, Model VARCHAR(64));
CREATE TABLE tabFunctionSettingBase (SettingID INTEGER, DefaultOrder INTEGER, FunctionID INTEGER, Model VARCHAR(64));
CREATE TABLE tabOtaMenuBase (SettingID INTEGER, DefaultOrder INTEGER, FunctionID INTEGER, Model VARCHAR(64));
CREATE TABLE tabSpecialMenuBase (ItemKey VARCHAR(32), DefaultOrder INTEGER, FunctionID INTEGER);
CREATE TABLE tabEnablePassiveWorkStationFunctionsBase (PassiveFuncID INTEGER, FunctionID INTEGER);
