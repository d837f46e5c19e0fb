namespace PpsLanguage.Properties {
    /// <summary>
    ///   一個強類型的資源類別，用於查詢當地語系化的字串等。
    /// </summary>
    // 此類別是基於 StronglyTypedResourceBuilder
    // 這個究竟的 Visual Studio 這類的工具。若要加入或移除成員，請編輯您的 .ResX 檔然後
    // 重新執行 ResGen (使用 /str 選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LKeyU4 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LKeyU4() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PpsLanguage.Properties.LKeyU4", typeof(LKeyU4).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象是所有
        ///   使用這個強類型資源類別的資源查詢。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 Access Password 的當地語系化字串。
        /// </summary>
        public static string ACCESS_PASSWORD_TITLE {
            get {
                return ResourceManager.GetString("ACCESS_PASSWORD_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 No zone has a channel. Add at least one channel to a zone. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_A1 {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_A1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Advanced Conventional Channel 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_AdvancedConventionalCH {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_AdvancedConventionalCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: the channel frequency is not set. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_B1 {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_B1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: the protocol setting is not set. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_B2 {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_B2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: {3} talk groups are assigned. Assign at least one talk group. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_B3 {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_B3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: the sub-group feature is on, but {3} of its sub-group IDs are in use. Select at least one sub-group ID. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_B3_Sub {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_B3_Sub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Bandwidth 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_BandWidth {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_BandWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: the P25 trunking system is not set or no longer exists. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_C1 {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_C1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Channel Frequency 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_CHFrequency {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_CHFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Conventional Frequency 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_ConventionalFreq {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_ConventionalFreq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: DMR and P25 conventional channels need the narrow bandwidth. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_D1 {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: the bandwidth is not valid for this protocol. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_D2 {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_D2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: the scan list needs at least two channels. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_E1 {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_E1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {3}: {2} channels of the scan list no longer exist. Save the scan list again. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_E2 {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_E2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: the priority channel is not set or no longer exists. 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_E3 {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_E3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Monitor Mode Channel 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_MonitorModeCH {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_MonitorModeCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Normal Scan 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_NormalScan {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_NormalScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 P25 Trunking System 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_P25TrunkingSystem {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_P25TrunkingSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Priority Scan 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_PriorityScan {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_PriorityScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Protocol Setting 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_ProtocolSetting {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_ProtocolSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Scan List 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_ScanList {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_ScanList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Selective Call Channel 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_SelectiveCallCH {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_SelectiveCallCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Silent Scan 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_SilentScan {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_SilentScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Single Trunking System 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_SingleTrunkingSystem {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_SingleTrunkingSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Talk Group 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_TalkGroup {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_TalkGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Zone 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_Zone {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_Zone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Zone &amp; Channel Setting 的當地語系化字串。
        /// </summary>
        public static string CheckErrorStruct_M_Zone_ChannelSetting {
            get {
                return ResourceManager.GetString("CheckErrorStruct_M_Zone_ChannelSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The two tones must not have the same value. 的當地語系化字串。
        /// </summary>
        public static string CodeSet_hasSameToneValue {
            get {
                return ResourceManager.GetString("CodeSet_hasSameToneValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 {1} address of group "{0}" 的當地語系化字串。
        /// </summary>
        public static string CodeSet_M_GroupAddressSetting {
            get {
                return ResourceManager.GetString("CodeSet_M_GroupAddressSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 {1} address of member "{0}" 的當地語系化字串。
        /// </summary>
        public static string CodeSet_M_MemberAddressSetting {
            get {
                return ResourceManager.GetString("CodeSet_M_MemberAddressSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The two-tone frequencies are not valid. Please set the two tones again. 的當地語系化字串。
        /// </summary>
        public static string CodeSet_M_SetTwoTone {
            get {
                return ResourceManager.GetString("CodeSet_M_SetTwoTone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 {0} files (*.{0})|*.{0} 的當地語系化字串。
        /// </summary>
        public static string ExportAndImport_Filter_Export {
            get {
                return ResourceManager.GetString("ExportAndImport_Filter_Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Save As 的當地語系化字串。
        /// </summary>
        public static string ExportAndImport_Title_Save {
            get {
                return ResourceManager.GetString("ExportAndImport_Title_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Create New Profile 的當地語系化字串。
        /// </summary>
        public static string fbFirst_M_C1 {
            get {
                return ResourceManager.GetString("fbFirst_M_C1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Copy from the Existing Profile 的當地語系化字串。
        /// </summary>
        public static string fbFirst_M_C2 {
            get {
                return ResourceManager.GetString("fbFirst_M_C2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Read Profile from Device 的當地語系化字串。
        /// </summary>
        public static string fbFirst_M_C3 {
            get {
                return ResourceManager.GetString("fbFirst_M_C3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Import Data From Excel 的當地語系化字串。
        /// </summary>
        public static string fbFirst_M_C4 {
            get {
                return ResourceManager.GetString("fbFirst_M_C4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 M5 Clone to Gx Pager 的當地語系化字串。
        /// </summary>
        public static string fbFirst_M_H1 {
            get {
                return ResourceManager.GetString("fbFirst_M_H1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Super Password 的當地語系化字串。
        /// </summary>
        public static string fbFirst_M_H3 {
            get {
                return ResourceManager.GetString("fbFirst_M_H3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 M6 Clone to Gx Pager 的當地語系化字串。
        /// </summary>
        public static string fbFirst_M_H5 {
            get {
                return ResourceManager.GetString("fbFirst_M_H5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please browse for a voice file. 的當地語系化字串。
        /// </summary>
        public static string frmChannelAnnouncementSetting_BrowseVoiceFile {
            get {
                return ResourceManager.GetString("frmChannelAnnouncementSetting_BrowseVoiceFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please set at least one control channel. 的當地語系化字串。
        /// </summary>
        public static string frmConventionalTrunking_M_NotSetControlChannel {
            get {
                return ResourceManager.GetString("frmConventionalTrunking_M_NotSetControlChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The file is not a valid CSV file for this list. 的當地語系化字串。
        /// </summary>
        public static string frmCsvFile_M_Illegal {
            get {
                return ResourceManager.GetString("frmCsvFile_M_Illegal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please browse for a tone file. 的當地語系化字串。
        /// </summary>
        public static string frmCustomToneSetting_BrowseToneFile {
            get {
                return ResourceManager.GetString("frmCustomToneSetting_BrowseToneFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please enter an alias for the tone file. 的當地語系化字串。
        /// </summary>
        public static string frmCustomToneSetting_InputAliasForToneFile {
            get {
                return ResourceManager.GetString("frmCustomToneSetting_InputAliasForToneFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Export failed. 的當地語系化字串。
        /// </summary>
        public static string frmExport_M_ExportFailed {
            get {
                return ResourceManager.GetString("frmExport_M_ExportFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Export succeeded. 的當地語系化字串。
        /// </summary>
        public static string frmExport_M_ExportSuccess {
            get {
                return ResourceManager.GetString("frmExport_M_ExportSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The receive and transmit frequencies must be in the same band. 的當地語系化字串。
        /// </summary>
        public static string frmFullSpenctrumCtl_RxTxShouldSameBand {
            get {
                return ResourceManager.GetString("frmFullSpenctrumCtl_RxTxShouldSameBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 These groups have the same {0} address: 的當地語系化字串。
        /// </summary>
        public static string frmGroupMember_hasSameGroupAddress {
            get {
                return ResourceManager.GetString("frmGroupMember_hasSameGroupAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: two groups of the talk group list have the same {3} address. 的當地語系化字串。
        /// </summary>
        public static string frmGroupMember_hasSameGroupAddress1 {
            get {
                return ResourceManager.GetString("frmGroupMember_hasSameGroupAddress1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Z{0}/P{1} {2}: two groups of the revert group list have the same {3} address. 的當地語系化字串。
        /// </summary>
        public static string frmGroupMember_hasSameGroupAddress2 {
            get {
                return ResourceManager.GetString("frmGroupMember_hasSameGroupAddress2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 These revert groups have the same {0} address {1}: 的當地語系化字串。
        /// </summary>
        public static string frmGroupMember_hasSameRevertGroupAddress {
            get {
                return ResourceManager.GetString("frmGroupMember_hasSameRevertGroupAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Group "{0}": set both the Phase I and the Phase II sub address, or neither. 的當地語系化字串。
        /// </summary>
        public static string frmGroupMember_WarningPhaseI_II {
            get {
                return ResourceManager.GetString("frmGroupMember_WarningPhaseI_II", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 This picture cannot be used. Please choose another image. 的當地語系化字串。
        /// </summary>
        public static string frmHomeScreenDetail_CanNotUseThisPic {
            get {
                return ResourceManager.GetString("frmHomeScreenDetail_CanNotUseThisPic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please choose an image. 的當地語系化字串。
        /// </summary>
        public static string frmHomeScreenDetail_ChooseAnImage {
            get {
                return ResourceManager.GetString("frmHomeScreenDetail_ChooseAnImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please enter the text of home screen line 的當地語系化字串。
        /// </summary>
        public static string frmHomeScreenDetail_InputTileLine {
            get {
                return ResourceManager.GetString("frmHomeScreenDetail_InputTileLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select a logo file. 的當地語系化字串。
        /// </summary>
        public static string frmHomeScreenDetail_SelectLogoFile {
            get {
                return ResourceManager.GetString("frmHomeScreenDetail_SelectLogoFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Overwrite 的當地語系化字串。
        /// </summary>
        public static string frmImport_ForceCopy {
            get {
                return ResourceManager.GetString("frmImport_ForceCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select at least one profile to import. 的當地語系化字串。
        /// </summary>
        public static string frmImport_M_ImportFile {
            get {
                return ResourceManager.GetString("frmImport_M_ImportFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Import succeeded. 的當地語系化字串。
        /// </summary>
        public static string frmImport_M_ImportSuccess {
            get {
                return ResourceManager.GetString("frmImport_M_ImportSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Select the file to import 的當地語系化字串。
        /// </summary>
        public static string frmImport_M_SelectImportFile {
            get {
                return ResourceManager.GetString("frmImport_M_SelectImportFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Make New 的當地語系化字串。
        /// </summary>
        public static string frmImport_MakeNew {
            get {
                return ResourceManager.GetString("frmImport_MakeNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 A profile named "{0}" already exists. Overwrite it, or import it as a new profile? 的當地語系化字串。
        /// </summary>
        public static string frmImport_SameProfile {
            get {
                return ResourceManager.GetString("frmImport_SameProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The profile database does not match this program version. It cannot be imported. 的當地語系化字串。
        /// </summary>
        public static string frmImport_WrongDB {
            get {
                return ResourceManager.GetString("frmImport_WrongDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 No more than {0} frequencies can be selected. 的當地語系化字串。
        /// </summary>
        public static string frmImportP25TrunkingSiteData_NotGreaterThanMax_Freq {
            get {
                return ResourceManager.GetString("frmImportP25TrunkingSiteData_NotGreaterThanMax_Freq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 No more than {0} sites can be selected. 的當地語系化字串。
        /// </summary>
        public static string frmImportP25TrunkingSiteData_NotGreaterThanMax_Site {
            get {
                return ResourceManager.GetString("frmImportP25TrunkingSiteData_NotGreaterThanMax_Site", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The alias must not be empty. 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_AliasEmpty {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_AliasEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Free Scan 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_FreeScan {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_FreeScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Monitor Mode 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_MonitorMode {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_MonitorMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Multi Monitor Mode 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_MultiMonitorMode {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_MultiMonitorMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Multi Selective Call 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_MultiSelectiveCall {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_MultiSelectiveCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Normal Scan 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_NormalScan {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_NormalScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Priority Scan 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_PriorityScan {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_PriorityScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Radio Compatible Mode 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_RadioCompatibleMode {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_RadioCompatibleMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Selective Call 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_SelectiveCall {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_SelectiveCall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Silent Scan 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_SilentScan {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_SilentScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Trunking TG Monitor 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_TrunkingTGMonitor {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_TrunkingTGMonitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Trunking TG Normal Monitor 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_TrunkingTGNormalMonitor {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_TrunkingTGNormalMonitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Trunking TG Normal Scan 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_TrunkingTGNormalScan {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_TrunkingTGNormalScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Trunking TG Priority Scan 的當地語系化字串。
        /// </summary>
        public static string frmKnobDetailSetting_TrunkingTGPriorityScan {
            get {
                return ResourceManager.GetString("frmKnobDetailSetting_TrunkingTGPriorityScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Import failed. 的當地語系化字串。
        /// </summary>
        public static string frmMFImport_M_ImportFailed {
            get {
                return ResourceManager.GetString("frmMFImport_M_ImportFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Read the profile from the connected device? 的當地語系化字串。
        /// </summary>
        public static string frmMonitorRadioDeviceList_M_ConfirmReadDevice {
            get {
                return ResourceManager.GetString("frmMonitorRadioDeviceList_M_ConfirmReadDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 A profile named "{0}" already exists. Overwrite it, or save it as a new profile? 的當地語系化字串。
        /// </summary>
        public static string frmMonitorRadioDeviceList_SameProfile {
            get {
                return ResourceManager.GetString("frmMonitorRadioDeviceList_SameProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The site alias "{0}" is already used by another site. 的當地語系化字串。
        /// </summary>
        public static string frmP25TrunkingSite_AliasNotSame {
            get {
                return ResourceManager.GetString("frmP25TrunkingSite_AliasNotSame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 RFSS ID {0} with Site ID {1} is already used by another site. 的當地語系化字串。
        /// </summary>
        public static string frmP25TrunkingSite_NotAllowDuplicatedRSSIDSiteID {
            get {
                return ResourceManager.GetString("frmP25TrunkingSite_NotAllowDuplicatedRSSIDSiteID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Programming failed. 的當地語系化字串。
        /// </summary>
        public static string frmProgrammingSelectMem_M_BurnFailed {
            get {
                return ResourceManager.GetString("frmProgrammingSelectMem_M_BurnFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Programming succeeded. 的當地語系化字串。
        /// </summary>
        public static string frmProgrammingSelectMem_M_BurnSuccess {
            get {
                return ResourceManager.GetString("frmProgrammingSelectMem_M_BurnSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Create the profile with model number {0}? 的當地語系化字串。
        /// </summary>
        public static string frmSelectModelNumber_ConfirmUseModelNumber {
            get {
                return ResourceManager.GetString("frmSelectModelNumber_ConfirmUseModelNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select a model number. 的當地語系化字串。
        /// </summary>
        public static string frmSelectModelNumber_SelectModelNumber {
            get {
                return ResourceManager.GetString("frmSelectModelNumber_SelectModelNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select a channel in the left list. 的當地語系化字串。
        /// </summary>
        public static string frmZoneKnobSetting_M_SelectLeftCH {
            get {
                return ResourceManager.GetString("frmZoneKnobSetting_M_SelectLeftCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select a channel in the right list. 的當地語系化字串。
        /// </summary>
        public static string frmZoneKnobSetting_M_SelectRightCH {
            get {
                return ResourceManager.GetString("frmZoneKnobSetting_M_SelectRightCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Delete zone "{0}"? 的當地語系化字串。
        /// </summary>
        public static string frmZoneSettingList_WhetherDeleteZone {
            get {
                return ResourceManager.GetString("frmZoneSettingList_WhetherDeleteZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Selected frequencies: {0} 的當地語系化字串。
        /// </summary>
        public static string ImportCsvForSiteControl_SelectedFrequencies {
            get {
                return ResourceManager.GetString("ImportCsvForSiteControl_SelectedFrequencies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Selected sites: {0} 的當地語系化字串。
        /// </summary>
        public static string ImportCsvForSiteControl_SelectedSites {
            get {
                return ResourceManager.GetString("ImportCsvForSiteControl_SelectedSites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Programming the device, please wait... 的當地語系化字串。
        /// </summary>
        public static string LoadSelectMember_M_ppsLabel1 {
            get {
                return ResourceManager.GetString("LoadSelectMember_M_ppsLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Program 的當地語系化字串。
        /// </summary>
        public static string LoadSelectMember_M_Title {
            get {
                return ResourceManager.GetString("LoadSelectMember_M_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please enter the password. 的當地語系化字串。
        /// </summary>
        public static string Login_M_Password {
            get {
                return ResourceManager.GetString("Login_M_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please enter the user name. 的當地語系化字串。
        /// </summary>
        public static string Login_M_User {
            get {
                return ResourceManager.GetString("Login_M_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Continue 的當地語系化字串。
        /// </summary>
        public static string NewFile_M_Continue {
            get {
                return ResourceManager.GetString("NewFile_M_Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The band of the trunking system ({0}) does not match the band of the model ({1}). 的當地語系化字串。
        /// </summary>
        public static string P25TrunkingSystem_BandNotMatch {
            get {
                return ResourceManager.GetString("P25TrunkingSystem_BandNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 must be a positive integer. 的當地語系化字串。
        /// </summary>
        public static string P_09_NotPositiveInteger {
            get {
                return ResourceManager.GetString("P_09_NotPositiveInteger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Delete 的當地語系化字串。
        /// </summary>
        public static string P_11_Delete {
            get {
                return ResourceManager.GetString("P_11_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Delete the selected items? 的當地語系化字串。
        /// </summary>
        public static string P_12_QueryDelete {
            get {
                return ResourceManager.GetString("P_12_QueryDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Not Set 的當地語系化字串。
        /// </summary>
        public static string P_15_UnSetting {
            get {
                return ResourceManager.GetString("P_15_UnSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Saved successfully. 的當地語系化字串。
        /// </summary>
        public static string P_16_SaveSuccess {
            get {
                return ResourceManager.GetString("P_16_SaveSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Save failed. 的當地語系化字串。
        /// </summary>
        public static string P_21_SaveFailed {
            get {
                return ResourceManager.GetString("P_21_SaveFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Save 的當地語系化字串。
        /// </summary>
        public static string P_27_Save {
            get {
                return ResourceManager.GetString("P_27_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Cancel 的當地語系化字串。
        /// </summary>
        public static string P_29_Cancel {
            get {
                return ResourceManager.GetString("P_29_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Question 的當地語系化字串。
        /// </summary>
        public static string P_2_QuestionCaption {
            get {
                return ResourceManager.GetString("P_2_QuestionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Create Date 的當地語系化字串。
        /// </summary>
        public static string P_37_CreateDate {
            get {
                return ResourceManager.GetString("P_37_CreateDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Band Type 的當地語系化字串。
        /// </summary>
        public static string P_39_BandType {
            get {
                return ResourceManager.GetString("P_39_BandType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Database error. 的當地語系化字串。
        /// </summary>
        public static string P_43_DatabaseError {
            get {
                return ResourceManager.GetString("P_43_DatabaseError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Name 的當地語系化字串。
        /// </summary>
        public static string P_49_Name {
            get {
                return ResourceManager.GetString("P_49_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Last Program Date 的當地語系化字串。
        /// </summary>
        public static string P_50_PreProgramDate {
            get {
                return ResourceManager.GetString("P_50_PreProgramDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Program 的當地語系化字串。
        /// </summary>
        public static string P_51_Program {
            get {
                return ResourceManager.GetString("P_51_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 OK 的當地語系化字串。
        /// </summary>
        public static string P_61_Confirm {
            get {
                return ResourceManager.GetString("P_61_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Yes 的當地語系化字串。
        /// </summary>
        public static string P_70_Yes {
            get {
                return ResourceManager.GetString("P_70_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 No 的當地語系化字串。
        /// </summary>
        public static string P_71_No {
            get {
                return ResourceManager.GetString("P_71_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Don't Save 的當地語系化字串。
        /// </summary>
        public static string P_72_UnSave {
            get {
                return ResourceManager.GetString("P_72_UnSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The alias already exists. 的當地語系化字串。
        /// </summary>
        public static string P_84_AliasExist {
            get {
                return ResourceManager.GetString("P_84_AliasExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Edit 的當地語系化字串。
        /// </summary>
        public static string P_8_Edit {
            get {
                return ResourceManager.GetString("P_8_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Default Tone 的當地語系化字串。
        /// </summary>
        public static string P_93_DefaultTone {
            get {
                return ResourceManager.GetString("P_93_DefaultTone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 No device is connected. 的當地語系化字串。
        /// </summary>
        public static string P_94_NoDeviceConnected {
            get {
                return ResourceManager.GetString("P_94_NoDeviceConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select at least one item. 的當地語系化字串。
        /// </summary>
        public static string P_AtLeastOneItem {
            get {
                return ResourceManager.GetString("P_AtLeastOneItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Loading failed. 的當地語系化字串。
        /// </summary>
        public static string P_LoadFailed {
            get {
                return ResourceManager.GetString("P_LoadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Max: {0} 的當地語系化字串。
        /// </summary>
        public static string P_Max {
            get {
                return ResourceManager.GetString("P_Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Copy profile "{0}" to a new profile named "{1}"? 的當地語系化字串。
        /// </summary>
        public static string ProfileList_AskCopy {
            get {
                return ResourceManager.GetString("ProfileList_AskCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The selected groups use more sub-group IDs than the {0} that remain. 的當地語系化字串。
        /// </summary>
        public static string SubGroupID_HaveSelected {
            get {
                return ResourceManager.GetString("SubGroupID_HaveSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 User Name and Password Setting 的當地語系化字串。
        /// </summary>
        public static string U4PPSLayoutForm_M_B1 {
            get {
                return ResourceManager.GetString("U4PPSLayoutForm_M_B1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Device Connection Setting 的當地語系化字串。
        /// </summary>
        public static string U4PPSLayoutForm_M_B2 {
            get {
                return ResourceManager.GetString("U4PPSLayoutForm_M_B2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The bandwidth of the channel frequency does not suit {0}. 的當地語系化字串。
        /// </summary>
        public static string ucKonbInfoSetting_M_ChannelFrequencyBW {
            get {
                return ResourceManager.GetString("ucKonbInfoSetting_M_ChannelFrequencyBW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please check free scan frequency range {0}. 的當地語系化字串。
        /// </summary>
        public static string ucKonbInfoSetting_M_CheckFreeScanFrequency {
            get {
                return ResourceManager.GetString("ucKonbInfoSetting_M_CheckFreeScanFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select at least one channel. 的當地語系化字串。
        /// </summary>
        public static string ucKonbInfoSetting_M_SelectChannel {
            get {
                return ResourceManager.GetString("ucKonbInfoSetting_M_SelectChannel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select a channel frequency. 的當地語系化字串。
        /// </summary>
        public static string ucKonbInfoSetting_M_SelectChannelFrequency {
            get {
                return ResourceManager.GetString("ucKonbInfoSetting_M_SelectChannelFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select at least one group. 的當地語系化字串。
        /// </summary>
        public static string ucKonbInfoSetting_M_SelectGroup {
            get {
                return ResourceManager.GetString("ucKonbInfoSetting_M_SelectGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select priority channel 1. 的當地語系化字串。
        /// </summary>
        public static string ucKonbInfoSetting_M_SelectPriorityCH1 {
            get {
                return ResourceManager.GetString("ucKonbInfoSetting_M_SelectPriorityCH1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please select a protocol setting. 的當地語系化字串。
        /// </summary>
        public static string ucKonbInfoSetting_M_SelectProtocolSetting {
            get {
                return ResourceManager.GetString("ucKonbInfoSetting_M_SelectProtocolSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The {1} talk group ID of "{0}" must not be the same as the announcement group ID. 的當地語系化字串。
        /// </summary>
        public static string ucTrunkingTGScan_ATGIDCannotBeSameWithTGID {
            get {
                return ResourceManager.GetString("ucTrunkingTGScan_ATGIDCannotBeSameWithTGID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please assign at least one call alert to a talk group ID. 的當地語系化字串。
        /// </summary>
        public static string ucTrunkingTGScan_CallAlertBindingTGID {
            get {
                return ResourceManager.GetString("ucTrunkingTGScan_CallAlertBindingTGID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please set the SUID before assigning call alerts. 的當地語系化字串。
        /// </summary>
        public static string ucTrunkingTGScan_CallAlertNeedSUID {
            get {
                return ResourceManager.GetString("ucTrunkingTGScan_CallAlertNeedSUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 {0} (WACN {1}, System ID {2}, {3} control channels, {4} sites) 的當地語系化字串。
        /// </summary>
        public static string ucTrunkingTGScan_cboP25TrunkingSysDataSource {
            get {
                return ResourceManager.GetString("ucTrunkingTGScan_cboP25TrunkingSysDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The user database is damaged or out of date. 的當地語系化字串。
        /// </summary>
        public static string UserDBIntegrate {
            get {
                return ResourceManager.GetString("UserDBIntegrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please confirm the new password. 的當地語系化字串。
        /// </summary>
        public static string UserPwd_Edit_M_ConfirmPassword {
            get {
                return ResourceManager.GetString("UserPwd_Edit_M_ConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please enter the old password. 的當地語系化字串。
        /// </summary>
        public static string UserPwd_Edit_M_OldPasswordEmpty {
            get {
                return ResourceManager.GetString("UserPwd_Edit_M_OldPasswordEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The old password is not correct. 的當地語系化字串。
        /// </summary>
        public static string UserPwd_Edit_M_OriginalPawword {
            get {
                return ResourceManager.GetString("UserPwd_Edit_M_OriginalPawword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Please enter the new password. 的當地語系化字串。
        /// </summary>
        public static string UserPwd_Edit_M_PasswordEmpty {
            get {
                return ResourceManager.GetString("UserPwd_Edit_M_PasswordEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The passwords do not match. 的當地語系化字串。
        /// </summary>
        public static string UserPwd_Edit_M_PasswordsMatch {
            get {
                return ResourceManager.GetString("UserPwd_Edit_M_PasswordsMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The password must be 4 to 14 characters long. 的當地語系化字串。
        /// </summary>
        public static string UserPwd_Edit_M_PawwordLimit {
            get {
                return ResourceManager.GetString("UserPwd_Edit_M_PawwordLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The user name already exists. 的當地語系化字串。
        /// </summary>
        public static string UserPwd_Edit_M_UserNameExist {
            get {
                return ResourceManager.GetString("UserPwd_Edit_M_UserNameExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 The account that is logged in cannot be deleted. 的當地語系化字串。
        /// </summary>
        public static string UserPwd_View_M_deleteAccount {
            get {
                return ResourceManager.GetString("UserPwd_View_M_deleteAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Welcome 的當地語系化字串。
        /// </summary>
        public static string WelcomeText_Customer {
            get {
                return ResourceManager.GetString("WelcomeText_Customer", resourceCulture);
            }
        }
    }
}
