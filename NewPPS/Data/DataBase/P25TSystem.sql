-- P25TSystem.db (R\DataBase\): the template of one P25 trunking system; P25TSyetemTotal copies it
-- to <P25TrunkingID>.db and inserts the system, its first site and control channel, and the band.
-- The column order is the one of those positional inserts.
CREATE TABLE tabP25TrunkingSystem (ID VARCHAR(64), SystemCreateType INTEGER, SystemSource VARCHAR(64), Name VARCHAR(32), ConverageType INTEGER, WacnID INTEGER, SystemID INTEGER, FullSpectrumScanFlag INTEGER, FullSpectrumScanRanges INTEGER, StartFreqOfRange1 INTEGER, EndFreqOfRange1 INTEGER, StepSizeOfRange1 INTEGER, StartFreqOfRange2 INTEGER, EndFreqOfRange2 INTEGER, StepSizeOfRange2 INTEGER, StartFreqOfRange3 INTEGER, EndFreqOfRange3 INTEGER, StepSizeOfRange3 INTEGER, SiteTrunkingFlag INTEGER, ErrorRateThreshold INTEGER, SUID VARCHAR(16));
CREATE TABLE tabP25TrunkingSite (ID VARCHAR(64), Name VARCHAR(32), RFSSID INTEGER, SiteID INTEGER, Note VARCHAR(240));
CREATE TABLE tabP25TrunkingControlCH (ID VARCHAR(64), RxFreq INTEGER, RxBandWidth INTEGER, TxFreq INTEGER, TxBandWidth INTEGER, Note VARCHAR(240));
CREATE TABLE tabP25TrunkingSiteControlCH (SiteID VARCHAR(64), ControlChannelID VARCHAR(64));
CREATE TABLE tabRFBandTypeInfo (ID INTEGER, Code VARCHAR(8), Name VARCHAR(32), MinFreq INTEGER, MaxFreq INTEGER, Comment VARCHAR(64));
-- Talk groups, sub groups and individual calls of the system.
CREATE TABLE tabGroup_New (GroupID VARCHAR(64), GroupName VARCHAR(14), GroupNo VARCHAR(18), Note VARCHAR(240), RecordFlag INTEGER, Type INTEGER, Relay INTEGER, Priority INTEGER, DutyStatus INTEGER, AlertMode INTEGER, BackgroundColor SMALLINT NOT NULL DEFAULT 0, AlertToneID VARCHAR(64), EncryptionKeyID VARCHAR(64), KeyStrapOption INTEGER, P25TAddr VARCHAR(16));
-- A new system starts with one talk group (tabP25TrunkingSecurity.TGIDCount 1); its list keeps at least one.
INSERT INTO tabGroup_New VALUES('00000000-0000-0000-0000-000000000001', 'Group 1', '1', '', 1, 0, 0, 0, 0, 1, 0, '9999', '000000000000', 2, '1');
CREATE TABLE tabSubGroup (GroupID VARCHAR(64), GroupName VARCHAR(14), Note VARCHAR(240), RecordFlag INTEGER, Relay INTEGER, Priority INTEGER, DutyStatus INTEGER, AlertMode INTEGER, BackgroundColor SMALLINT NOT NULL DEFAULT 0, AlertToneID VARCHAR(64), EncryptionKeyID VARCHAR(64), KeyStrapOption INTEGER, P25TSub1Addr VARCHAR(16), P25TSub2Addr VARCHAR(16), P25TSub3Addr VARCHAR(16));
CREATE TABLE tabMember_New (MemberID VARCHAR(64), MemberName VARCHAR(16), RadioNo INTEGER, Note VARCHAR(240), RecordFlag INTEGER, Relay INTEGER, Priority INTEGER, DutyStatus INTEGER, AlertMode INTEGER, BackgroundColor SMALLINT NOT NULL DEFAULT 0, AlertToneID VARCHAR(64), EncryptionKeyID VARCHAR(64), KeyStrapOption INTEGER, P25TAddr VARCHAR(16));
