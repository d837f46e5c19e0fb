-- U4PPS.db (R\DataBase\U4PPS.db, PathsManagement.TEMPLATE_DB_PATH): the template profile. A new
-- profile is a copy of it (ProfileManagerBiz.PrepareNewDB), and DBUpdateChecker rebuilds every
-- profile's tables to the structure here and brings its version up to the one here (8P0).
-- Settings pages read the first row of their tables, so those tables hold one row of defaults.

-- The profile itself: version, identity, model and last programming date.
CREATE TABLE tabDBVersion (MainVersion INTEGER, SubVersion VARCHAR(8), Comment VARCHAR(240));
INSERT INTO tabDBVersion VALUES(8, '0', '');
CREATE TABLE tabOrganization_New (ID VARCHAR(64), OrgID VARCHAR(64), OrgName VARCHAR(64), OrgCreateDate VARCHAR(19), OrgStep INTEGER, FinishDate VARCHAR(19));
INSERT INTO tabOrganization_New VALUES('00000000-0000-0000-0000-000000000000', '1', 'New Profile', '2026-01-01 00:00:00', 0, '2026-01-01 00:00:00');
CREATE TABLE tabModel (Model VARCHAR(40));
INSERT INTO tabModel VALUES('');
CREATE TABLE tabPublicInfo (PreProgramDate VARCHAR(19));
INSERT INTO tabPublicInfo VALUES('');

-- Taken over from the model's U4BSS.db: functions (also per leader and member), the protocols the
-- model offers, DMR vocoder and tow truck settings.
CREATE TABLE tabProtocolMode (CommraldafenMode VARCHAR(8), ARDS INTEGER, CarrierSquelch INTEGER, CtcssCdcss INTEGER, DMRC INTEGER, DMRT INTEGER, DTMF INTEGER, DVOA INTEGER, FiveTone INTEGER, FLEX INTEGER, MDC1200 INTEGER, MPT1327 INTEGER, P25C INTEGER, P25T INTEGER, POCSAG INTEGER, TwoTone INTEGER);
CREATE TABLE tabFunctionList (FunctionID INTEGER, Enable INTEGER);
CREATE TABLE tabLeaderFunctionList (FunctionID INTEGER, Enable INTEGER);
CREATE TABLE tabMemberFunctionList (FunctionID INTEGER, Enable INTEGER);
CREATE TABLE tabVoiceCallVocoderSetting (DMRVocoder INTEGER, DMRCompatibility INTEGER);
INSERT INTO tabVoiceCallVocoderSetting VALUES(1, 1);
CREATE TABLE tabTowTruckSetting (CradleType SMALLINT NOT NULL DEFAULT 0, PowerControlMode SMALLINT NOT NULL DEFAULT 0);
INSERT INTO tabTowTruckSetting VALUES(0, 0);

-- Radio access passwords: ID 1 the read password, 2 the program password, both 000000 (MD5).
CREATE TABLE tabAccessPassword (ID INTEGER, Enable INTEGER, AccessPassword VARCHAR(32));
INSERT INTO tabAccessPassword VALUES(1, 0, '670B14728AD9902AECBA32E22FA4F6BD');
INSERT INTO tabAccessPassword VALUES(2, 0, '670B14728AD9902AECBA32E22FA4F6BD');

-- Conventional frequencies and signalling protocols (one row in tabProtocolSetting per protocol,
-- with its parameters in the table of its type under the same ID).
CREATE TABLE tabConvFreqList (FreqID VARCHAR(64), Name VARCHAR(32), TransmitMode INTEGER, RxFreq INTEGER, TxFreq INTEGER, RxBandWidth INTEGER, TxBandWidth INTEGER);
CREATE TABLE tabProtocolSetting (ID VARCHAR(64), ProtocolNo VARCHAR(8), ProtocolName VARCHAR(32), ProtocolType INTEGER);
CREATE TABLE tabTwoToneSignaling (ID VARCHAR(64), FreqSetID VARCHAR(8), Pretime INTEGER, Tone1TxDuration INTEGER, Gap1TxDuration INTEGER, Tone2TxDuration INTEGER, Gap2TxDuration INTEGER, LongToneDuration INTEGER, LongToneTxGap INTEGER, LongToneRxTmout INTEGER, SignallingActivityTimeout INTEGER, RxTimeout INTEGER, MinToneDuration INTEGER);
CREATE TABLE tabFiveToneSignaling (ID VARCHAR(64), FreqSetID VARCHAR(8), SrcIdTxFlag INTEGER, Link2TxType INTEGER, AckTxType INTEGER, NormalDigitTxDur INTEGER, FirstSrcIdTxDur INTEGER, FirstDestIdTxDur INTEGER, LinkrTxDur INTEGER, Link2TxDur INTEGER, LinkaTxDur INTEGER, LeadOutTxDur INTEGER, NoSigActTimeout INTEGER, ACKWaitTimeout INTEGER, RxToneGap INTEGER, RxTimeout INTEGER, ACKWaitFlag INTEGER);
CREATE TABLE tabFiveToneRepeaterSetting (ID VARCHAR(64), DigitNum INTEGER, ToneDigit1 INTEGER, ToneDigit2 INTEGER, ToneDigit3 INTEGER, ToneDigit4 INTEGER, ToneDigit5 INTEGER, ToneDigit6 INTEGER, ToneDigit7 INTEGER, RepeaterAccessTxType INTEGER, FirstRepeaterIdTxDuration INTEGER, Tonelink1TxDuration INTEGER);
CREATE TABLE tabFiveToneFreqSets (ID VARCHAR(64), Name VARCHAR(32), Freq0 INTEGER, Freq1 INTEGER, Freq2 INTEGER, Freq3 INTEGER, Freq4 INTEGER, Freq5 INTEGER, Freq6 INTEGER, Freq7 INTEGER, Freq8 INTEGER, Freq9 INTEGER, Freq10 INTEGER, Freq11 INTEGER, Freq12 INTEGER, Freq13 INTEGER, Freq14 INTEGER, Freq15 INTEGER, RepeatToneIdx INTEGER, GroupToneIdx INTEGER, AckToneIdx INTEGER, Link2ToneIdx INTEGER);
CREATE TABLE tabMDCUDCSignaling (ID VARCHAR(64), BasicTxPreTime INTEGER, PmbBitSync INTEGER, PTTIDType INTEGER, InbnMsgRxEnable INTEGER, SignallingActivityTimeout INTEGER, ACKWaitTimeout INTEGER);
CREATE TABLE tabMDCRepeaterSetting (ID VARCHAR(64), MdcPretime INTEGER, MdcMsgId INTEGER, MdcAutoRepeaterTxType INTEGER);
CREATE TABLE tabDMRSignaling (ID VARCHAR(64), TXPreFrames INTEGER, RCRxEnable INTEGER, NoSigActTimeout INTEGER, ACKWaitTimeout INTEGER, MFID INTEGER, SAP4NRS INTEGER, SAP4RS INTEGER, DMRCompatibility INTEGER);
CREATE TABLE tabDMRRepeaterSetting (ID VARCHAR(64), TimeSlot INTEGER, TimingAlign INTEGER);
CREATE TABLE tabP25Signaling (ID VARCHAR(64), TXPreTime INTEGER, NoSigActTimeout INTEGER, ACKWaitTimeout INTEGER, MFID INTEGER, AlgId INTEGER, MinShortDigitalToneDuration INTEGER, MinLongDigitalToneDuration INTEGER, MinToneAddrGap INTEGER, OTAToneFlag INTEGER, ShortDigitalToneATxDuration INTEGER, ShortDigitalToneBTxDuration INTEGER, LongDigitalToneTxDuration INTEGER, TxToneAddrGap INTEGER);
CREATE TABLE tabP25TSignaling (ID VARCHAR(64), ACKWaitTimeout INTEGER, RfssRspWaitTimeout INTEGER, MFID INTEGER, AlgId INTEGER, MinShortDigitalToneDuration INTEGER, MinLongDigitalToneDuration INTEGER, MinToneAddrGap INTEGER, OTAToneFlag INTEGER, ShortDigitalToneATxDuration INTEGER, ShortDigitalToneBTxDuration INTEGER, LongDigitalToneTxDuration INTEGER, TxToneAddrGap INTEGER);

-- Talk groups, their addresses, TGID lists (groupings) and the radios (members). The member with
-- RadioNo 99999 is the pager itself.
CREATE TABLE tabGroup_New (GroupID VARCHAR(64), GroupName VARCHAR(14), GroupNo VARCHAR(18), Note VARCHAR(240), RecordFlag INTEGER, Type INTEGER, Relay INTEGER, Priority INTEGER, DutyStatus INTEGER, AlertMode INTEGER, BackgroundColor SMALLINT NOT NULL DEFAULT 0, AlertToneID VARCHAR(64), EncryptionKeyID VARCHAR(64), KeyStrapOption INTEGER, TwoToneAddr VARCHAR(32), FiveToneAddr VARCHAR(32), MDCAddr VARCHAR(32), UDCAddr VARCHAR(32), DMRAddr VARCHAR(32), P25Addr VARCHAR(32), P25Sub1Addr VARCHAR(32), P25Sub2Addr VARCHAR(32), P25Sub3Addr VARCHAR(32));
CREATE TABLE tabGroupAddress (GroupID VARCHAR(64), Protocoltype INTEGER, Address VARCHAR(32), SaType VARCHAR(8), Freq VARCHAR(16), CodeWord VARCHAR(16), AlertToneID VARCHAR(64), AlertFileName VARCHAR(260));
CREATE TABLE tabGroupGrouping (GroupingID VARCHAR(64), GroupingAlias VARCHAR(32), Type INTEGER, Note VARCHAR(240));
CREATE TABLE tabGroupingOfGroup (GroupingID VARCHAR(64), GroupID VARCHAR(64));
CREATE TABLE tabGroupMembers_New (GroupID VARCHAR(64), MemberID VARCHAR(64));
CREATE TABLE tabMember_New (MemberID VARCHAR(64), MemberName VARCHAR(16), MemberType INTEGER, RadioNo INTEGER, RadioType INTEGER, Dispatcher INTEGER, UserDeviceID VARCHAR(16), AlertMode INTEGER, BackgroundColor SMALLINT NOT NULL DEFAULT 0, AlertToneID VARCHAR(64), TwoToneAddr VARCHAR(32), FiveToneAddr VARCHAR(32), MDCAddr VARCHAR(32), UDCAddr VARCHAR(32), DMRAddr VARCHAR(32), P25Addr VARCHAR(32));
INSERT INTO tabMember_New VALUES('00000000-0000-0000-0000-000000099999', 'Pager', 0, 99999, 0, 0, '', 1, 0, '9999', '', '', '', '', '', '');
CREATE TABLE tabMemberAddress (MemberID VARCHAR(64));
CREATE TABLE tabPagerSUID (P25TAddr VARCHAR(16));
CREATE TABLE tabConnedMessage (Content VARCHAR(240));

-- P25 trunking systems of the profile (each kept in <profile folder>\<P25TrunkingID>.db).
CREATE TABLE tabP25TrunkingSecurity (P25TrunkingID VARCHAR(64), DBFileName VARCHAR(260), SystemName VARCHAR(32), WacnID INTEGER, SystemID INTEGER, SiteCount INTEGER, ControlCHCount INTEGER, TGIDCount INTEGER, SubGroupCount INTEGER, IndividualCount INTEGER, SUID VARCHAR(16), SystemCreateType INTEGER, SystemSource VARCHAR(64), BandTypeCode VARCHAR(8));

-- Zones, their knobs (the receiving mode of each knob) and the knob's channel in the table of its
-- mode: single and multi selective call, P25 trunking, multi channel scan and free (all band)
-- scan; with the channel's groups, revert groups, sub groups, call alert and SA lists.
CREATE TABLE tabZone_New (ID VARCHAR(64), Name VARCHAR(32), ZoneNo VARCHAR(8));
CREATE TABLE tabReceivingMode_NewG4 (ZoneID VARCHAR(64), KnobIndex INTEGER, CurrentMode INTEGER, ChannelName VARCHAR(32), AlertToneID VARCHAR(64), AlertFileName VARCHAR(260));
CREATE TABLE tabSingleConvCHKnob (ZoneID VARCHAR(64), KnobIndex INTEGER, ChannelID VARCHAR(64), ConvFreqID VARCHAR(64), ProtocolSettingID VARCHAR(64), GroupID VARCHAR(64), RxColorCode INTEGER, TxColorCode INTEGER, RxNAC INTEGER, TxNAC INTEGER, RxSaType INTEGER, RxCTFreq INTEGER, RxCDCodeWord INTEGER, TxSaType INTEGER, TxCTFreq INTEGER, TxCDCodeWord INTEGER, SquelchOption INTEGER, TransmitMode INTEGER, AudioSquelch INTEGER, Compander INTEGER, Emphasis INTEGER, ResetMode INTEGER, DelayNTime INTEGER, EnableTgidStayTime INTEGER, TgidStayTime INTEGER, DelayNFeature INTEGER, DelayNTimeEx INTEGER, EnableCarrierOffTime INTEGER, CarrierOffDelayTime INTEGER, AlertMode INTEGER, AlwaysUnreadReminderAlert INTEGER, AlwaysUnreadVoiceMessage INTEGER, MatchCTCD INTEGER, Privacy INTEGER, PushToListen INTEGER, RecordFlag INTEGER, VoiceBufferPrompt INTEGER, VoiceBuffering INTEGER, VoiceBufferingForceDrop INTEGER, EncryptedCallFlag INTEGER, EncryptionBy INTEGER, EncryptionKeyID VARCHAR(64), PrivateEncryptionKeyID VARCHAR(64), DynRegroupEncryptionKeyID VARCHAR(64), KMFSystemID VARCHAR(64), OpenSpeakerLogic INTEGER, HangTime INTEGER, TxPowerLevel INTEGER, DefaultGroupID VARCHAR(64), DispatchCHFlag INTEGER, RFPerformance INTEGER, DutyStatus INTEGER, KeyStrapOption INTEGER, PrivateKeyStrapOption INTEGER, UserSelectableKeyset INTEGER, UserSelectableKey INTEGER);
CREATE TABLE tabAdvancedConvCHKnob (ZoneID VARCHAR(64), KnobIndex INTEGER, ChannelID VARCHAR(64), ConvFreqID VARCHAR(64), CSQProtocolSettingID VARCHAR(64), ToneProtocolSettingID VARCHAR(64), MDCProtocolSettingID VARCHAR(64), DigitalProtocolSettingID VARCHAR(64), RxColorCode INTEGER, RxNAC INTEGER, SquelchOption INTEGER, TransmitMode INTEGER, AudioSquelch INTEGER, Compander INTEGER, Emphasis INTEGER, ResetMode INTEGER, DelayNTime INTEGER, EnableTgidStayTime INTEGER, TgidStayTime INTEGER, DelayNFeature INTEGER, DelayNTimeEx INTEGER, EnableCarrierOffTime INTEGER, CarrierOffDelayTime INTEGER, AlertMode INTEGER, AlwaysUnreadReminderAlert INTEGER, AlwaysUnreadVoiceMessage INTEGER, MatchCTCD INTEGER, Privacy INTEGER, PushToListen INTEGER, RecordFlag INTEGER, VoiceBufferPrompt INTEGER, VoiceBuffering INTEGER, VoiceBufferingForceDrop INTEGER, EncryptedCallFlag INTEGER, EncryptionBy INTEGER, EncryptionKeyID VARCHAR(64), PrivateEncryptionKeyID VARCHAR(64), DynRegroupEncryptionKeyID VARCHAR(64), KMFSystemID VARCHAR(64), OpenSpeakerLogic INTEGER, HangTime INTEGER, TxPowerLevel INTEGER, DefaultGroupID VARCHAR(64), DispatchCHFlag INTEGER, RFPerformance INTEGER, DutyStatus INTEGER, KeyStrapOption INTEGER, PrivateKeyStrapOption INTEGER, UserSelectableKeyset INTEGER, UserSelectableKey INTEGER);
CREATE TABLE tabP25TrunkingSystemKnob (ZoneID VARCHAR(64), KnobIndex INTEGER, ChannelID VARCHAR(64), P25TrunkingID VARCHAR(64), ProtocolSettingID VARCHAR(64), ATGID VARCHAR(64), ATGEncryptionKeyID VARCHAR(64), MSELCallSamplingFlag INTEGER, MaxMSELSamplingTime INTEGER, ResetMode INTEGER, DelayNTime INTEGER, EnableTgidStayTime INTEGER, TgidStayTime INTEGER, DelayNFeature INTEGER, DelayNTimeEx INTEGER, EnableCarrierOffTime INTEGER, CarrierOffDelayTime INTEGER, AlertMode INTEGER, AlwaysUnreadReminderAlert INTEGER, AlwaysUnreadVoiceMessage INTEGER, AudioSquelch INTEGER, MatchCTCD INTEGER, Privacy INTEGER, PushToListen INTEGER, RecordFlag INTEGER, VoiceBufferPrompt INTEGER, VoiceBuffering INTEGER, VoiceBufferingForceDrop INTEGER, EncryptedCallFlag INTEGER, EncryptionBy INTEGER, EncryptionKeyID VARCHAR(64), PrivateEncryptionKeyID VARCHAR(64), DynRegroupEncryptionKeyID VARCHAR(64), KMFSystemID VARCHAR(64), OpenSpeakerLogic INTEGER, HangTime INTEGER, TxPowerLevel INTEGER, DispatchCHFlag INTEGER, RFPerformance INTEGER, DutyStatus INTEGER, KeyStrapOption INTEGER, PrivateKeyStrapOption INTEGER, ATGKeyStrapOption INTEGER, UserSelectableKeyset INTEGER, UserSelectableKey INTEGER, DynRegroupKeyStrapOption INTEGER, DynRegroupATGKeyStrapOption INTEGER, PriorityGroup INTEGER);
CREATE TABLE tabMultiChannelScan (ZoneID VARCHAR(64), KnobIndex INTEGER, DwellTime INTEGER, FirstPriorityCH VARCHAR(64), SamplingFlag INTEGER, StayTime INTEGER, ResetMode INTEGER, DelayNTime INTEGER, EnableTgidStayTime INTEGER, TgidStayTime INTEGER, DelayNFeature INTEGER, DelayNTimeEx INTEGER, EnableCarrierOffTime INTEGER, CarrierOffDelayTime INTEGER, AlertMode INTEGER, AlwaysUnreadReminderAlert INTEGER, AlwaysUnreadVoiceMessage INTEGER, AudioSquelch INTEGER, MatchCTCD INTEGER, Privacy INTEGER, PushToListen INTEGER, RecordFlag INTEGER, VoiceBufferPrompt INTEGER, VoiceBuffering INTEGER, VoiceBufferingForceDrop INTEGER, OpenSpeaker INTEGER, DutyStatus INTEGER, MatchColorCode INTEGER, MatchNAC INTEGER, PriorityScanType INTEGER);
CREATE TABLE tabMultiCHScanList (ZoneID VARCHAR(64), KnobIndex INTEGER, ScanOrder INTEGER, ChannelID VARCHAR(64));
CREATE TABLE tabAllBandScanCHKnob (ZoneID VARCHAR(64), KnobIndex INTEGER, ChannelID VARCHAR(64), AlertMode INTEGER, AutoContinueTime INTEGER, BandWide INTEGER, DutyStatus INTEGER, RecordFlag INTEGER, RxPauseBetweenScanPaths INTEGER, StayTime INTEGER);
CREATE TABLE tabAllBandScanBandParam (ChannelID VARCHAR(64), SeqNo INTEGER, RFBandTypeID INTEGER, StartFreq INTEGER, EndFreq INTEGER, StepSize INTEGER);
CREATE TABLE tabAllBandScanProtocolParam (ChannelID VARCHAR(64), ProtocolType INTEGER, OnOff INTEGER, Vocoder INTEGER);
CREATE TABLE tabRecvSaList (ChannelID VARCHAR(64), SigType INTEGER, SaType INTEGER, ctFreq INTEGER, ctSte INTEGER, cdCodeWord INTEGER, cdModSense INTEGER, cdSte INTEGER);
CREATE TABLE tabChannelGroupList (ChannelID VARCHAR(64), GroupingID VARCHAR(64), isRevert INTEGER);
CREATE TABLE tabChannelGroup (ChannelID VARCHAR(64), GroupID VARCHAR(64), SeqNo INTEGER, SigType INTEGER, OffDuty INTEGER, Priority INTEGER, OutOfRange INTEGER, OTA INTEGER, VoiceRecvAck INTEGER, VoiceReadAck INTEGER, VoiceManualAck INTEGER, TextRecvAck INTEGER, TextReadAck INTEGER, TextManualAck INTEGER, ImageRecvAck INTEGER, ImageReadAck INTEGER, ImageManualAck INTEGER);
CREATE TABLE tabChannelRevertGroup (ChannelID VARCHAR(64), GroupID VARCHAR(64), SeqNo INTEGER, OffDuty INTEGER, Priority INTEGER, OutOfRange INTEGER, OTA INTEGER, VoiceRecvAck INTEGER, VoiceReadAck INTEGER, VoiceManualAck INTEGER, TextRecvAck INTEGER, TextReadAck INTEGER, TextManualAck INTEGER, ImageRecvAck INTEGER, ImageReadAck INTEGER, ImageManualAck INTEGER);
CREATE TABLE tabAdvancedChannelGroup (ChannelID VARCHAR(64), GroupID VARCHAR(64), ProtocolSettingID VARCHAR(64));
CREATE TABLE tabP25TChannelSubGroup (ChannelID VARCHAR(64), GroupID VARCHAR(64), SubGroupID VARCHAR(64), SeqNo INTEGER, OffDuty INTEGER, Priority INTEGER, OutOfRange INTEGER, Alt INTEGER, VoiceRecvAck INTEGER, VoiceReadAck INTEGER, VoiceManualAck INTEGER, TextRecvAck INTEGER, TextReadAck INTEGER, TextManualAck INTEGER, ImageRecvAck INTEGER, ImageReadAck INTEGER, ImageManualAck INTEGER);
CREATE TABLE tabP25TChannelRevertSubGroup (ChannelID VARCHAR(64), GroupID VARCHAR(64), SubGroupID VARCHAR(64), SeqNo INTEGER, OffDuty INTEGER, Priority INTEGER, OutOfRange INTEGER, Alt INTEGER, VoiceRecvAck INTEGER, VoiceReadAck INTEGER, VoiceManualAck INTEGER, TextRecvAck INTEGER, TextReadAck INTEGER, TextManualAck INTEGER, ImageRecvAck INTEGER, ImageReadAck INTEGER, ImageManualAck INTEGER);
CREATE TABLE tabP25TSubGroupEnable (ChannelID VARCHAR(64), GroupID VARCHAR(64), Enable2TSubGroup INTEGER);
CREATE TABLE tabP25TCallAlertEnable (ChannelID VARCHAR(64), EnableCallAlert INTEGER);
CREATE TABLE tabP25TCallAlertSUID (ChannelID VARCHAR(64), SUID VARCHAR(16), CallAlertTimeout INTEGER, TGIDStayTime INTEGER);
CREATE TABLE tabP25TCallAlertSUIDGroup (ChannelID VARCHAR(64), SUID VARCHAR(16), GroupID VARCHAR(64), Enable INTEGER, Alt INTEGER);

-- Encryption and KMF (OTAR) systems.
CREATE TABLE tabEncryptionSetting (EncryptionType INTEGER, PeriodicKeyfailAlert INTEGER, ClearAlert INTEGER, ChkSecureSwitchWhenStrap INTEGER, DisplayOnSecureSwitch INTEGER, DisplayOnPTT INTEGER, DisplayOnChannelChange INTEGER);
INSERT INTO tabEncryptionSetting VALUES(0, 0, 0, 0, 0, 0, 0);
CREATE TABLE tabEncryptionKeyList (ID VARCHAR(64), KeyID INTEGER, KeyAlias VARCHAR(32), CKR INTEGER);
INSERT INTO tabEncryptionKeyList VALUES('000000000000', 1, 'Key 1', 1);
CREATE TABLE tabOTARConnectionSetting (ID VARCHAR(64), KMFName VARCHAR(32), KMFIPAddr VARCHAR(15), KMFUDPPort INTEGER, SubscriberIPAddr VARCHAR(15), SubscriberOTARPort INTEGER);
CREATE TABLE tabOTARFeatureControlSetting (ID VARCHAR(64), P25OTAREnable INTEGER, P25OTARGenKeyLossKey INTEGER, P25OTARRadioID INTEGER, InfiniteKeyRetention INTEGER, InfiniteUKEKRetention INTEGER, P25OTARRxSecurityLevel INTEGER, P25OTARTxSecurityLevel INTEGER, ResponseKind INTEGER, TimeBetweenAttempts INTEGER, UserSelectableRekeyRequest INTEGER, OTARInactivityTime INTEGER, RadioInhibitP25OTAR INTEGER, UserSelectableKeyset INTEGER, UserSelectableKey INTEGER, DAC INTEGER, IPHeaderCompression INTEGER, NetworkAddrType INTEGER, OTARBtMac VARCHAR(17), PacketDataRegVersion INTEGER, SU_IP VARCHAR(15), SU_Port INTEGER);
CREATE TABLE tabKVLUSBConnectionSetting (SubscriberIPAddr VARCHAR(15), SubscriberUDPPort INTEGER, KeyLoaderIPAddr VARCHAR(15), KeyLoaderUDPPort INTEGER);

-- General settings, one row of defaults each.
CREATE TABLE tabDutyStatusSetting (DefaultDutyStatus INTEGER, StartTimeHr INTEGER, StartTimeMin INTEGER, EndTimeHr INTEGER, EndTimeMin INTEGER, DutyCycle INTEGER, OffDutyRecordFlag INTEGER);
INSERT INTO tabDutyStatusSetting VALUES(0, 9, 0, 18, 0, 0, 0);
CREATE TABLE tabKeypadLockSetting (AutoKeypadLock INTEGER, KeypadLockComboDetectTime INTEGER, PlayKeyDepressTime INTEGER);
INSERT INTO tabKeypadLockSetting VALUES(0, 0, 0);
CREATE TABLE tabBtHeadsetSetting (BTHeadsetNotification INTEGER);
INSERT INTO tabBtHeadsetSetting VALUES(1);
CREATE TABLE tabUiNumberFormat (SysIdShowType INTEGER, CallIdShowType INTEGER);
INSERT INTO tabUiNumberFormat VALUES(0, 0);
CREATE TABLE tabDateTimeSetting (date_format INTEGER, hour_format INTEGER);
INSERT INTO tabDateTimeSetting VALUES(0, 0);
CREATE TABLE tabHomeSettings (isFrequencyVisible INTEGER, StatusBarRssiShowType INTEGER);
INSERT INTO tabHomeSettings VALUES(1, 0);
CREATE TABLE tabHomeScreenSettings (HomeScreenStyle INTEGER, LogoTitleType INTEGER, LogoFileName VARCHAR(260), TitleLineOption INTEGER, TitleLine1 VARCHAR(32), TitleLine2 VARCHAR(32), TitleLine3 VARCHAR(32));
INSERT INTO tabHomeScreenSettings VALUES(0, 0, '', 1, '', '', '');
CREATE TABLE tabDetailScreenItem (Style INTEGER, RecvMode INTEGER, Item INTEGER, ItemIndex INTEGER, ContentColor INTEGER, FontSize INTEGER, BackgroundColor INTEGER, LineHeight INTEGER, Alignment INTEGER);
CREATE TABLE tabBacklightModeSettings (Mode INTEGER, BrightLevel INTEGER);
INSERT INTO tabBacklightModeSettings VALUES(0, 1);
CREATE TABLE tabBacklightSettings (DefaultTime INTEGER);
INSERT INTO tabBacklightSettings VALUES(10);
CREATE TABLE tabFuncLEDSettings (funId INTEGER, period INTEGER, percent INTEGER, cycle INTEGER, interval INTEGER, count INTEGER);
INSERT INTO tabFuncLEDSettings VALUES(3, 0, 0, 0, 120, 0);
CREATE TABLE tabOutRangeSetting (outRangeCheckTimer INTEGER, inRangeCheckTime INTEGER, InOutRangeAlert INTEGER, AlertRepeatedly INTEGER, AlertInterval INTEGER, AlertDuration INTEGER);
INSERT INTO tabOutRangeSetting VALUES(20, 5, 0, 0, 180, 900);
CREATE TABLE tabSpecialKeyActionTime (KeyCode INTEGER, ActionTime INTEGER);
INSERT INTO tabSpecialKeyActionTime VALUES(4176, 0);
CREATE TABLE tabPowerSavingSetting (PowerSavingRxDur INTEGER, TwoTone INTEGER, FiveTone INTEGER, MDCUDC INTEGER, DMR INTEGER, P25C INTEGER, P25T INTEGER);
INSERT INTO tabPowerSavingSetting VALUES(100, 600, 0, 100, 0, 0, 0);
CREATE TABLE tabFunctionAlertTone (FuncID INTEGER, AlertToneID VARCHAR(64));
INSERT INTO tabFunctionAlertTone VALUES(1, '9999');
CREATE TABLE tabRecvBackgroundColorSetting (FlashOnTime SMALLINT NOT NULL DEFAULT 1, FlashOffTime SMALLINT NOT NULL DEFAULT 1, FlashDuration SMALLINT NOT NULL DEFAULT 0, IsVoiceFlash SMALLINT NOT NULL DEFAULT 0, IsTextFlash SMALLINT NOT NULL DEFAULT 0, IsImageFlash SMALLINT NOT NULL DEFAULT 0);
INSERT INTO tabRecvBackgroundColorSetting VALUES(1, 1, 0, 0, 0, 0);
CREATE TABLE tabRingModeSettingPPS (TwoToneAlertType INTEGER, TwoToneAlertDuration INTEGER, FiveToneMdcAlertDuration INTEGER, DigitalAlertDuration INTEGER);
INSERT INTO tabRingModeSettingPPS VALUES(0, 3000, 1000, 1000);
CREATE TABLE tabTGIDHoldAndRemoveSetting (TGHoldFunc INTEGER, TGHoldTimeout INTEGER, UnholdAlert INTEGER, TGRemvFunc INTEGER);
INSERT INTO tabTGIDHoldAndRemoveSetting VALUES(0, 0, 0, 0);
CREATE TABLE tabTextMessage (IsAutoShow INTEGER, MaxLen INTEGER);
INSERT INTO tabTextMessage VALUES(0, 160);
CREATE TABLE tabVoiceMemoSetting (PlayOption INTEGER, MaxNumber INTEGER, RecordTime INTEGER, AlertToneDur INTEGER);
INSERT INTO tabVoiceMemoSetting VALUES(0, 10, 60, 5);
CREATE TABLE tabVoiceStorageSetting (MaxRecordTime INTEGER);
INSERT INTO tabVoiceStorageSetting VALUES(60);
-- funcClass 0 receive alert, 1 notification, 2 key tone; type counts from 1.
CREATE TABLE tabFuncClassToneVolume (funcClass INTEGER, type INTEGER, volume INTEGER);
INSERT INTO tabFuncClassToneVolume VALUES(0, 1, 5);
INSERT INTO tabFuncClassToneVolume VALUES(1, 1, 5);
INSERT INTO tabFuncClassToneVolume VALUES(2, 1, 5);
CREATE TABLE tabTodaySettings (isAlertToneOn INTEGER, AlertToneInterval INTEGER);
INSERT INTO tabTodaySettings VALUES(0, 180);
CREATE TABLE tabImageMessage (HdphotoPercentForShow INTEGER);
INSERT INTO tabImageMessage VALUES(100);
CREATE TABLE tabBleParamSetting (BlePair INTEGER, UserSettingAdvertiseStatus INTEGER, BleFwVer VARCHAR(16), BleName VARCHAR(32), BleAdvertiseTime INTEGER);
INSERT INTO tabBleParamSetting VALUES(0, 0, '', 'Pager', 0);
CREATE TABLE tabGPRSAckSettingPPS (IP VARCHAR(15), Port INTEGER, DutyStatusACK INTEGER, InOutRangeACK INTEGER, PowerOffACK INTEGER);
INSERT INTO tabGPRSAckSettingPPS VALUES('0.0.0.0', 0, 0, 0, 0);
CREATE TABLE tabGSMBaseSettingPPS (PagerID VARCHAR(16));
INSERT INTO tabGSMBaseSettingPPS VALUES('');
CREATE TABLE tabDispathCenterACK (manualAckKeeptime INTEGER);
INSERT INTO tabDispathCenterACK VALUES(0);
CREATE TABLE tabDispathCenterManualAck (text VARCHAR(240));
CREATE TABLE tabDebugEntry (ID INTEGER, enable INTEGER);
