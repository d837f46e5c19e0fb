/*
 * Plain data classes that XmlSerializer can map to and from the service's SOAP-encoded messages.
 * Each class carries the SoapType namespace, and each public read/write property maps to an
 * element of the same name unless a SoapElement attribute renames it. The classes nest into one
 * tree of results: CountryInfo holds State and Agency arrays, StateInfo and CountyInfo add
 * trunked-system lists, cat holds subcat, and Trs and TrsSite carry their fleet map, system IDs,
 * band plans, licenses and frequencies. No type holds logic or shared state, so instances may be
 * built and filled in any order.
 */
namespace RadioReference.ServiceReference {
    using System;
    using System.Xml.Serialization;

    // The data types of the RadioReference SOAP service (RPC/encoded, namespace
    // http://api.radioreference.com/soap2), with the members this program reads and writes.

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class authInfo {
        /// <summary>
        /// All four credentials are plain strings, serialized as elements named username, password,
        /// appKey and version. Renaming a property renames the element the service receives.
        /// </summary>
        public string username { get; set; }
        public string password { get; set; }
        public string appKey { get; set; }
        public string version { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class UserInfo {
        public string username { get; set; }
        /// <summary>
        /// subExpireDate stays a string, so any date comparison needs the caller to parse it first.
        /// </summary>
        public string subExpireDate { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class Country {
        /// <summary>
        /// Value-type members such as coid come back as 0 when a response leaves their element out,
        /// so 0 can't be told apart from a missing id.
        /// </summary>
        public int coid { get; set; }
        public string countryName { get; set; }
        public string countryCode { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class CountryInfo {
        public int coid { get; set; }
        /// <summary>
        /// stateList and agencyList stay null, not empty, when the response omits them, so loops
        /// over them need a null check.
        /// </summary>
        public State[] stateList { get; set; }
        public Agency[] agencyList { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class State {
        public int stid { get; set; }
        public string stateName { get; set; }
        public string stateCode { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class StateInfo {
        public int stid { get; set; }
        public string stateName { get; set; }
        public string stateEntityType { get; set; }
        public TrsListDef[] trsList { get; set; }
        public County[] countyList { get; set; }
        public Agency[] agencyList { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class County {
        public int ctid { get; set; }
        public string countyName { get; set; }
        public string countyHeader { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class CountyInfo {
        public int ctid { get; set; }
        public int stid { get; set; }
        public string countyName { get; set; }
        public string countyHeader { get; set; }
        public string fips { get; set; }
        /// <summary>
        /// lat, lon and range are decimal here, unlike ZipInfo, whose lat and lon are strings.
        /// </summary>
        public decimal lat { get; set; }
        public decimal lon { get; set; }
        public decimal range { get; set; }
        /// <summary>
        /// A lastUpdated element missing from the response leaves DateTime.MinValue, which reads as
        /// a real date unless it is checked.
        /// </summary>
        public DateTime lastUpdated { get; set; }
        public TrsListDef[] trsList { get; set; }
        public cat[] cats { get; set; }
        public Agency[] agencyList { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class Agency {
        public int aid { get; set; }
        public string aName { get; set; }
        /// <summary>
        /// aType is an int code, while AgencyInfo.agencyType is a string, so the two are not
        /// interchangeable.
        /// </summary>
        public int aType { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class AgencyInfo {
        public int aid { get; set; }
        public int stid { get; set; }
        public int ctid { get; set; }
        public string agencyName { get; set; }
        public string agencyType { get; set; }
        public decimal lat { get; set; }
        public decimal lon { get; set; }
        public decimal range { get; set; }
        public DateTime lastUpdated { get; set; }
        public cat[] cats { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class TrsListDef {
        public int sid { get; set; }
        public string sName { get; set; }
        public int sType { get; set; }
        public int sFlavor { get; set; }
        public int sVoice { get; set; }
        public string sCity { get; set; }
        public DateTime lastUpdated { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class Trs {
        public string sName { get; set; }
        public int sType { get; set; }
        public int sFlavor { get; set; }
        public int sVoice { get; set; }
        public string sCity { get; set; }
        /// <summary>
        /// Counties and states arrive as arrays of one-field wrapper objects, not int arrays. The
        /// first county id is read as sCounty[0].ctid1, not sCounty[0].
        /// </summary>
        public ctid[] sCounty { get; set; }
        public stid[] sState { get; set; }
        public string sCountry { get; set; }
        public decimal lat { get; set; }
        public decimal lon { get; set; }
        public decimal range { get; set; }
        public DateTime lastUpdated { get; set; }
        /// <summary>
        /// fleetmap is a single object, not an array, and stays null when the response has none.
        /// </summary>
        public TrsFleetmap fleetmap { get; set; }
        public trsSysidDef[] sysid { get; set; }
        public trsBandplanDef[] bandplan { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class TrsFleetmap {
        /// <summary>
        /// These are eight string members, b0 to b7, each mapped to an element of the same name.
        /// They are not indexable, so code that walks them must name each one.
        /// </summary>
        public string b0 { get; set; }
        public string b1 { get; set; }
        public string b2 { get; set; }
        public string b3 { get; set; }
        public string b4 { get; set; }
        public string b5 { get; set; }
        public string b6 { get; set; }
        public string b7 { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class trsSysidDef {
        /// <summary>
        /// sysid, ct and wacn are kept as text, so any numeric work on them needs parsing by the
        /// caller.
        /// </summary>
        public string sysid { get; set; }
        public string ct { get; set; }
        public string wacn { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class trsBandplanDef {
        [SoapElement("base")]
        public string @base { get; set; }
        public string spacing { get; set; }
        public string offset { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class ctid {
        /// <summary>
        /// C# forbids a member named like its enclosing class, so the property is ctid1 and
        /// SoapElement maps it back to the ctid element. The stid and sid classes below follow the
        /// same pattern.
        /// </summary>
        [SoapElement("ctid")]
        public int ctid1 { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class stid {
        [SoapElement("stid")]
        public int stid1 { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class sid {
        [SoapElement("sid")]
        public int sid1 { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class TrsSite {
        public int siteId { get; set; }
        /// <summary>
        /// Inside TrsSite the name sid means this int property; the wrapper class sid is not used
        /// here.
        /// </summary>
        public int sid { get; set; }
        public int siteNumber { get; set; }
        public string siteDescr { get; set; }
        public int zoneNumber { get; set; }
        public string zoneDescr { get; set; }
        public int rfss { get; set; }
        public string nac { get; set; }
        public int ran { get; set; }
        public string siteNeighbors { get; set; }
        public string siteLocation { get; set; }
        public int siteCtid { get; set; }
        public string siteCt { get; set; }
        public string siteModulation { get; set; }
        public string siteNotes { get; set; }
        public decimal lat { get; set; }
        public decimal lon { get; set; }
        public decimal range { get; set; }
        public int splinter { get; set; }
        public int rebanded { get; set; }
        /// <summary>
        /// A site carries its own bandplan array, separate from the one on Trs.
        /// </summary>
        public TrsSiteLicense[] siteLicenses { get; set; }
        public TrsSiteFreq[] siteFreqs { get; set; }
        public trsBandplanDef[] bandplan { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class TrsSiteLicense {
        public string license { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class TrsSiteFreq {
        public int lcn { get; set; }
        /// <summary>
        /// freq is a decimal, so its digits are kept exactly, without binary floating-point
        /// rounding.
        /// </summary>
        public decimal freq { get; set; }
        public string use { get; set; }
        public string colorCode { get; set; }
        public string ch_id { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class TalkgroupCat {
        public int tgCid { get; set; }
        public int sid { get; set; }
        public string tgCname { get; set; }
        public int tgSort { get; set; }
        public int tgSortBy { get; set; }
        public decimal lat { get; set; }
        public decimal lon { get; set; }
        public decimal range { get; set; }
        public DateTime lastUpdated { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class Talkgroup {
        public int tgId { get; set; }
        public int tgDec { get; set; }
        public string tgSubfleet { get; set; }
        /// <summary>
        /// tgLtr is a bool, so an absent element reads as false.
        /// </summary>
        public bool tgLtr { get; set; }
        public string tgSlot { get; set; }
        public string tgDescr { get; set; }
        public string tgAlpha { get; set; }
        public string tgMode { get; set; }
        public int enc { get; set; }
        public int tgCid { get; set; }
        public int tgSort { get; set; }
        public DateTime tgDate { get; set; }
        /// <summary>
        /// tags has the same shape as freq.tags: an array of tag that stays null when the response
        /// omits it.
        /// </summary>
        public tag[] tags { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class tag {
        public int tagId { get; set; }
        public string tagDescr { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class cat {
        public int cid { get; set; }
        public string cName { get; set; }
        public subcat[] subcats { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class subcat {
        public int scid { get; set; }
        public string scName { get; set; }
        public decimal lat { get; set; }
        public decimal lon { get; set; }
        public decimal range { get; set; }
        /// <summary>
        /// sids are wrapper objects again, so a subcat's system ids are read through sids[i].sid1.
        /// </summary>
        public sid[] sids { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class freq {
        public int fid { get; set; }
        /// <summary>
        /// out and in are C# keywords written with @, and each SoapElement keeps the element names
        /// out and in.
        /// </summary>
        [SoapElement("out")]
        public decimal @out { get; set; }
        [SoapElement("in")]
        public decimal @in { get; set; }
        public string callsign { get; set; }
        public string descr { get; set; }
        public string alpha { get; set; }
        public string tone { get; set; }
        public string colorCode { get; set; }
        public string tg { get; set; }
        public string slot { get; set; }
        public string mode { get; set; }
        /// <summary>
        /// class is another keyword, and the attribute keeps the element name class.
        /// </summary>
        [SoapElement("class")]
        public string @class { get; set; }
        public int scid { get; set; }
        public int enc { get; set; }
        public int sort { get; set; }
        public DateTime lastUpdated { get; set; }
        public tag[] tags { get; set; }
    }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class ZipInfo {
        /// <summary>
        /// zipCode is an int, so a code such as 02134 is held as 2134 and its leading zero is not
        /// kept.
        /// </summary>
        public int zipCode { get; set; }
        /// <summary>
        /// lat and lon are strings here, unlike the decimal coordinates elsewhere, and need parsing
        /// before any arithmetic.
        /// </summary>
        public string lat { get; set; }
        public string lon { get; set; }
        public string city { get; set; }
        public int stid { get; set; }
        public int ctid { get; set; }
    }

    // Types the service contract names whose members this program never touches.
    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class trsTypeDef { }

    /// <summary>
    /// An empty class maps no members, so the serializer treats any elements under it as unknown
    /// and keeps none of their data. A non-null instance only shows that the element was present.
    /// </summary>
    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class trsFlavorDef { }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class trsVoiceDef { }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class mode { }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class Metro { }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class searchFreqResult { }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class fccCallsignDetails { }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class fccFrequency { }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class fccLocation { }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class fccRadioServiceCode { }

    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class proxCallsignResult { }

    /// <summary>
    /// Adding a property here, named like the service's element, is what makes that element's data
    /// readable.
    /// </summary>
    [SoapType(Namespace="http://api.radioreference.com/soap2")]
    public class userFeedBroadcast { }
}
