using System.Collections.Generic;

namespace View.Profile
{
    // Rows of the Data DB (BaseDataRepository) and of a model's BSS DB (BbsDataRepository), one
    // class a table, with the columns the repositories copy field by field.

    /// <summary>tabDeviceModel</summary>
    public class type_Model
    {
        public int ID { get; set; }
        public string ModelName { get; set; }
    }

    /// <summary>tabHardWareBlock</summary>
    public class HardwareCode
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>tabU4FunctionType, tabFunctionTypeForUser</summary>
    public class U4FunctionType
    {
        public int TypeID { get; set; }
        public string TypeName { get; set; }
    }

    /// <summary>tabU4Function</summary>
    public class U4FunctionEntity
    {
        public string CustomerType { get; set; }
        public int FunctionID { get; set; }
        public string FunctionName { get; set; }
        public int TypeID { get; set; }
        public int FucntionOnOff { get; set; }
        /// <summary>-1 when the function has no parent.</summary>
        public int ParentFuncID { get; set; }
        public List<int> ParentFuncIDList { get; set; }
        /// <summary>A standard function, which the device DB converters add to every radio's list; none is marked.</summary>
        public bool IsFromPaco { get; set; }
    }

    /// <summary>tabFunctionForUser</summary>
    public class FunctionForUser
    {
        public int FunctionID { get; set; }
        public int Sequence { get; set; }
        public int TypeForUI { get; set; }
    }

    /// <summary>tabRelyFunction: the son needs the father.</summary>
    public class RelyFunction
    {
        public int SonFunctionID { get; set; }
        public int FatherFunctionID { get; set; }
    }

    /// <summary>tabPartnerFunction</summary>
    public class PartnerFunction
    {
        public int FunctionIDA { get; set; }
        public int FunctionIDB { get; set; }
    }

    /// <summary>tabAOrBFunction: A and B exclude each other.</summary>
    public class AOrBFunction
    {
        public int FunctionIDA { get; set; }
        public int FunctionIDB { get; set; }
    }

    /// <summary>tabTwoToneTableGroup joined with tabTwoToneTableFreqSets, one item a frequency.</summary>
    public class TwoToneTable
    {
        public string ToneTableID { get; set; }
        public int ToneGroupID { get; set; }
        public string ToneGroupName { get; set; }
        public int ToneFreq { get; set; }
    }

    /// <summary>tabP25TDigitalToneAddr</summary>
    public class P25TSubGroup
    {
        public int ToneTableType { get; set; }
        public int ToneIndex { get; set; }
        public string MinFreq { get; set; }
        public string MaxFreq { get; set; }
        public string DecodeFreq { get; set; }
    }

    /// <summary>tabBusinessOption: the most items of each kind a profile may hold.</summary>
    public class BusinessOption
    {
        public int ChannelLimit { get; set; }
        public int ZoneLimit { get; set; }
        public int ConvFreqLimit { get; set; }
        public int TrunkingSystemLimit { get; set; }
        public int TrunkingCtrlCHLimit { get; set; }
        public int TrunkingSiteLimit { get; set; }
        public int ProtocolLimit { get; set; }
        public int GroupLimit { get; set; }
        public int RadioLimit { get; set; }
    }

    /// <summary>BSS tabCustomer</summary>
    public class Customer
    {
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNationCode { get; set; }
        public string CustomerNote { get; set; }
        public string CustomerType { get; set; }
        public int Version { get; set; }
        public string Language { get; set; }
    }

    /// <summary>BSS tabProtocolMode: the protocols the model offers.</summary>
    public class ProductProtocol
    {
        public string CommraldafenMode { get; set; }
        public bool EnableARDS { get; set; }
        public bool EnableCSQ { get; set; }
        public bool EnableCtcssCdcss { get; set; }
        public bool EnableDMRC { get; set; }
        public bool EnableDMRT { get; set; }
        public bool EnableDTMF { get; set; }
        public bool EnableDVOA { get; set; }
        public bool EnableFiveTone { get; set; }
        public bool EnableFLEX { get; set; }
        public bool EnableMDC1200 { get; set; }
        public bool EnableMPT1327 { get; set; }
        public bool EnableP25C { get; set; }
        public bool EnableP25T { get; set; }
        public bool EnablePOCSAG { get; set; }
        public bool EnableTwoTone { get; set; }
    }

    /// <summary>BSS tabVoiceCallVocoderSetting</summary>
    public class VoiceCallVocoderSetting
    {
        public int DMRVocoder { get; set; }
        /// <summary>The DMRCompatibility column.</summary>
        public int MotoloraCRC { get; set; }
    }

    /// <summary>BSS tabProductAppearance</summary>
    public class ProductAppearance
    {
        public string ProductColor { get; set; }
        public int ProductPackage { get; set; }
    }

    /// <summary>tabFunctionList (BSS and profile), tabMemberFunctionList (profile)</summary>
    public class FunctionList
    {
        public int FunctionID { get; set; }
        public int Enable { get; set; }
    }

    /// <summary>BSS tabPowerLevel</summary>
    public class PowerLevel
    {
        public int ModelID { get; set; }
        public int SettingID { get; set; }
        public string UIName { get; set; }
        public int SettingType { get; set; }
        public int Value { get; set; }
    }

    /// <summary>tabTowTruckSetting (BSS and profile)</summary>
    public class TowTruckSetting
    {
        public int CradleType { get; set; }
        public int PowerControlMode { get; set; }
    }
}
