-- U3DB.DBV2.01.db (R\DataBase\<U3DbFileBaseName>.<version>.db): the device DB of version DBV2.01,
-- the one a radio reporting that version in its handshake is programmed with. ProgramController
-- copies it, the version's converter writes the profile into the copy (convertPublic, then
-- convertPrivate), and the result goes to the radio as u3db.db; read back from a radio, it is
-- merged into a profile (updateDataToPPS). The converters UPDATE the one-row tables below and
-- INSERT into the rest; the column order is the one of their positional inserts.

-- Radio settings (one row each).
CREATE TABLE tabFuncParam (DutyStatus INTEGER, OffDutyRecord INTEGER, DutyCycle INTEGER, StartTimeHr INTEGER, StartTimeMin INTEGER, EndTimeHr INTEGER, EndTimeMin INTEGER, DutyStatusACK INTEGER, OORStatusACK INTEGER, PowerOffACK INTEGER, AutoKeypadLock INTEGER, KeypadLockComboDetectTime INTEGER, PlayKeyDepressTime INTEGER, LcdSavingTime INTEGER, BrightnessMode INTEGER, BrightnessLevel INTEGER, RecvAlertVolumeType INTEGER, RecvAlertVolume INTEGER, NotificationAlertVolumeType INTEGER, NotificationAlertVolume INTEGER, DateFormat INTEGER, HourFormat INTEGER, CallIDShowType INTEGER, SysIDShowType INTEGER, FrequencyUnit INTEGER, ShowMsgContent INTEGER, PlayOption INTEGER, AlertToneDur INTEGER, VoiceMemoMAXTime INTEGER, VoiceCallMAXTime INTEGER, InOutRangeAlert INTEGER, AlertTimes INTEGER, AlertInterval INTEGER, AlertTimeout INTEGER, OutRangeCheckTime INTEGER, InRangeCheckTime INTEGER, TwoToneAlertType INTEGER, TwoToneAlertDuration INTEGER, FiveToneMdcAlertDuration INTEGER, DigitalAlertDuration INTEGER, ReminderAlert INTEGER, ReminderAlertInterval INTEGER, PriorityAlertToneID INTEGER, FlashOnTime INTEGER, FlashOffTime INTEGER, FlashDuration INTEGER, IsVoiceFlash INTEGER, IsTextFlash INTEGER, IsImageFlash INTEGER, CradleType INTEGER, BTHeadsetNotification INTEGER, TGHoldFunc INTEGER, TGHoldTimeout INTEGER, TGRemvFunc INTEGER, UnholdAlert INTEGER, ManualACKKeepTime INTEGER, UserCompany VARCHAR(64), Password VARCHAR(32), PsdrtIP VARCHAR(15), PsdrtPort INTEGER, PsdrtPagerID VARCHAR(16), Pwd1Enable INTEGER, Pwd1Content VARCHAR(32), Pwd2Enable INTEGER, Pwd2Content VARCHAR(32));
INSERT INTO tabFuncParam VALUES(0, 0, 0, 8, 0, 17, 0, 0, 0, 0, 0, 0, 0, 10, 0, 1, 0, 5, 0, 5, 0, 0, 0, 0, 0, 0, 0, 5, 60, 60, 0, 0, 180, 900, 20, 5, 0, 3000, 1000, 1000, 0, 180, 0, 1, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, '', '000000', '0.0.0.0', 0, '', 0, '', 0, '');
CREATE TABLE tabHomeSettings (IsFrequencyVisible INTEGER, P25TSystemShowOption INTEGER, P25TSystemName VARCHAR(32), HomeStyle INTEGER, NumberFormat INTEGER, ScanningTime INTEGER, PromptShowTime INTEGER, PromptHideTime INTEGER, ScanFrqTime INTEGER, IsRfssSiteVisible INTEGER);
INSERT INTO tabHomeSettings VALUES(1, 0, '', 0, 1, 460, 470, 480, 450, 1);
CREATE TABLE tabTextMessageSetting (MaxTextNoteLen INTEGER);
INSERT INTO tabTextMessageSetting VALUES(160);
CREATE TABLE tabRadioBaseSetting (RadioNo VARCHAR(16));
INSERT INTO tabRadioBaseSetting VALUES('');
CREATE TABLE tabKeypadLockSetting (AutoKeypadLock INTEGER, KeypadLockComboDetectTime INTEGER, PlayKeyDepressTime INTEGER);
INSERT INTO tabKeypadLockSetting VALUES(0, 0, 0);
-- Settings kept per function (funId/FuncID 19 voice memos, 3 standby LED) and per key (4176 play).
CREATE TABLE tabMemory (funId INTEGER, maxMem INTEGER);
INSERT INTO tabMemory VALUES(19, 10);
CREATE TABLE tabFuncLEDSettings (FuncID INTEGER, Period INTEGER, Percent INTEGER, Cycle INTEGER, Interval INTEGER, Count INTEGER);
INSERT INTO tabFuncLEDSettings VALUES(3, 0, 0, 0, 120, 0);
CREATE TABLE tabSpecialKeyActionTime (KeyCode INTEGER, ActionTime INTEGER);
INSERT INTO tabSpecialKeyActionTime VALUES(4176, 0);

-- Zones, knobs and scan parameters.
CREATE TABLE tabZone (ID INTEGER, Name VARCHAR(32));
-- A knob is ZoneKnobID zone*100+knob; its channel is in the table of its receiving mode (RecvMode):
-- tabConvChannel (selective call, monitor), tabP25TChannel with the system's control channels,
-- tabScanList (the channels a scan knob scans) or tabAllBandScanParam (free scan).
CREATE TABLE tabKnobInfo (ZoneKnobID INTEGER, Name VARCHAR(32), RecvMode INTEGER, ChVoiceID INTEGER, VoiceBuffering INTEGER, AlertMode INTEGER);
CREATE TABLE tabConvChannel (ChannelID INTEGER, RxFreq INTEGER, TxFreq INTEGER, RxBandWidth INTEGER, TxBandWidth INTEGER, TransmitMode INTEGER, SigType INTEGER, TxPowerLevel INTEGER);
CREATE TABLE tabP25TChannel (ChannelID INTEGER, WacnID INTEGER, SystemID INTEGER, SystemName VARCHAR(32));
CREATE TABLE tabP25TControlCH (ChannelID INTEGER, RxFreq INTEGER, RxBandWidth INTEGER, TxFreq INTEGER, TxBandWidth INTEGER);
CREATE TABLE tabScanList (ZoneKnobID INTEGER, ScanOrder INTEGER, ChannelID INTEGER);
CREATE TABLE tabRecvGroupList (ZoneKnobID INTEGER, SigID INTEGER, SigType INTEGER, ContactID INTEGER, SeqNo INTEGER);
CREATE TABLE tabAllBandScanParam (AllBandScanSettingID INTEGER, StartFreq INTEGER, EndFreq INTEGER, StepSize INTEGER, BandWidth INTEGER, StayTime INTEGER, RxPauseBetweenScanPaths INTEGER, VirtualChId INTEGER, AutoContinueTime INTEGER, SeqId INTEGER, RecvAllFlag INTEGER, EovTimeout INTEGER, DMRCompatibility INTEGER, DMRVocoder INTEGER);

-- Contacts (groups and radios) with their addresses, tones and receive behaviour.
CREATE TABLE tabContacts (id INTEGER, name VARCHAR(32), idType INTEGER, role INTEGER, isRaldafen INTEGER, note VARCHAR(240));
CREATE TABLE tabContactAddr (ContactID INTEGER, SignalingType INTEGER, Address VARCHAR(32));
CREATE TABLE tabContactAddrAndAlertTone (ContactID INTEGER, SignalingType INTEGER, Address VARCHAR(32), ToneId INTEGER, FileName VARCHAR(260));
CREATE TABLE tabContactOfBackground (ContactID INTEGER, BackgroundColor INTEGER);
CREATE TABLE tabContactOfRelayCtl (ContactID INTEGER, RelayID INTEGER, RelayCtrl INTEGER, RelayOnTime INTEGER);
CREATE TABLE tabRecvToneForContacts (id INTEGER, enable INTEGER, toneID INTEGER, alias VARCHAR(32), sourceType INTEGER, sourceID INTEGER, type INTEGER, interval INTEGER, maxTime INTEGER);
CREATE TABLE tabRecvVoiceCallRecordByContactID (DestContactID INTEGER, AllowRecord INTEGER);
CREATE TABLE tabRecvBehaviorByContactID (ChId INTEGER, RadioID INTEGER, Priority INTEGER, Duty INTEGER, AlertMode INTEGER, VoiceStorage INTEGER, SigType INTEGER);
CREATE TABLE tabRadioGroup (RadioID INTEGER, GroupID INTEGER);
CREATE TABLE tabSubgroupWithMultiSubAddr (GroupID INTEGER, SubGroupID INTEGER);
CREATE TABLE tabMyContact (ID INTEGER);
CREATE TABLE tabTone (id INTEGER, alias VARCHAR(32), type INTEGER, sourceID INTEGER);
CREATE TABLE tabToneFileDetail (sourceID INTEGER, type INTEGER, file VARCHAR(260));

-- Menus, function settings and status items built from Data.db's bases.
CREATE TABLE tabFunctionList (FunctionID INTEGER, Enable INTEGER);
CREATE TABLE tabMenuLayout (PageNo INTEGER, Position INTEGER, ItemKey VARCHAR(32));
CREATE TABLE tabMenuListLayout (Position INTEGER, ItemKey VARCHAR(32));
CREATE TABLE tabSpecialMenuLayout (ID INTEGER, ItemKey VARCHAR(32));
CREATE TABLE tabOtaMenuList (OTAMenuSerial INTEGER, OTASettingId INTEGER, Enable INTEGER);
CREATE TABLE tabFunctionSettingList (SettingItemSerial INTEGER, FuncSettingId INTEGER, Enable INTEGER);
CREATE TABLE tabFunctionStatus (SettingItemId INTEGER, SettingItemSerial INTEGER, Name VARCHAR(32), ItemType INTEGER, HasChild INTEGER, BelongSettingItem INTEGER, Enable INTEGER);
CREATE TABLE tabEnablePassiveWorkStationFunctions (FunctionID INTEGER, Note VARCHAR(64));

-- Messages, home screen details and Bluetooth.
CREATE TABLE tabCannedMessageContent (MessageID INTEGER, MessageContent VARCHAR(240));
CREATE TABLE tabManualACKContent (MessageID INTEGER, MessageContent VARCHAR(240));
CREATE TABLE tabDetailScreenItem (Style INTEGER, RecvMode INTEGER, Item INTEGER, ItemIndex INTEGER, ContentColor INTEGER, FontSize INTEGER, BackgroundColor INTEGER, LineHeight INTEGER, Alignment INTEGER);
CREATE TABLE tabBleParamSetting (BlePair INTEGER, UserSettingAdvertiseStatus INTEGER, BleFwVer VARCHAR(16), BleName VARCHAR(32), BleAdvertiseTime INTEGER);

-- Encryption, key loader and KMF (OTAR).
CREATE TABLE tabEncryptionSetting (ID INTEGER, EncryptionType INTEGER, PeriodicKeyfailAlert INTEGER, ClearAlert INTEGER, ChkSecureSwitchWhenStrap INTEGER, DisplayOnSecureSwitch INTEGER, DisplayOnPTT INTEGER, DisplayOnChannelChange INTEGER);
CREATE TABLE tabEncryptionKeyList (ID INTEGER, KeyID INTEGER, KeyAlias VARCHAR(32), CKR INTEGER);
CREATE TABLE tabCipherKeyAssignment (ChannelID INTEGER, KeyAlias VARCHAR(32), CKR INTEGER, KeyID INTEGER, KeyMode INTEGER, GroupIndex INTEGER, KeyType INTEGER, Reserved INTEGER);
CREATE TABLE tabKVLUSBConnect (ID INTEGER, SubscriberIPAddr VARCHAR(15), SubscriberUDPPort INTEGER, KeyLoaderIPAddr VARCHAR(15), KeyLoaderUDPPort INTEGER);
CREATE TABLE tabKMFSystem (ID INTEGER, KMFName VARCHAR(32), KMFIPAddr VARCHAR(15), KMFUDPPort INTEGER, SubscriberIPAddr VARCHAR(15), SubscriberOTARPort INTEGER);
CREATE TABLE tabKMFSystemByChannel (ChannelID INTEGER, KMFID INTEGER);
CREATE TABLE tabP25OTARFeatureControl (ID INTEGER, P25OTAREnable INTEGER, P25OTARRadioID INTEGER, P25OTARRxSecurityLevel INTEGER, P25OTARTxSecurityLevel INTEGER, ResponseKind INTEGER, TimeBetweenAttempts INTEGER, UserSelectableRekeyRequest INTEGER, OTARInactivityTime INTEGER, RadioInhibitP25OTAR INTEGER, UserSelectableKeyset INTEGER, UserSelectableKey INTEGER);
CREATE TABLE tabP25OTARFeatureControlByChannel (ChannelID INTEGER, FeatureControlID INTEGER);
