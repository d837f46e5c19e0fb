namespace RadioReference.ServiceReference {
    using System;
    using System.Configuration;
    using System.ServiceModel.Configuration;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the RadioReference SOAP service (SOAP 1.1, RPC/encoded). The address is the
    /// endpoint that the config file's system.serviceModel/client section gives for the contract
    /// ServiceReference.RRWsdlPortType.
    /// </summary>
    [WebServiceBinding(Name="RRWsdlBinding", Namespace=Ns)]
    public class RRWsdlPortTypeClient : SoapHttpClientProtocol, RRWsdlPortType {
        private const string Ns = "http://api.radioreference.com/soap2";

        public RRWsdlPortTypeClient() {
            ClientSection client = ConfigurationManager.GetSection("system.serviceModel/client") as ClientSection;
            if (client != null) {
                foreach (ChannelEndpointElement endpoint in client.Endpoints) {
                    if (endpoint.Contract == "ServiceReference.RRWsdlPortType") {
                        this.Url = endpoint.Address.ToString();
                        return;
                    }
                }
            }
            throw new InvalidOperationException("Could not find an endpoint element that references the contract 'ServiceReference.RRWsdlPortType' in the configuration.");
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getTrsTalkgroups", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public Talkgroup[] getTrsTalkgroups(int sid, int tgCid, int tgTag, int tgDec, authInfo authInfo) {
            return (Talkgroup[])Invoke("getTrsTalkgroups", new object[] { sid, tgCid, tgTag, tgDec, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getTrsTalkgroupCats", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public TalkgroupCat[] getTrsTalkgroupCats(int sid, authInfo authInfo) {
            return (TalkgroupCat[])Invoke("getTrsTalkgroupCats", new object[] { sid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getTrsDetails", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public Trs getTrsDetails(int sid, authInfo authInfo) {
            return (Trs)Invoke("getTrsDetails", new object[] { sid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getTrsBySysid", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public TrsListDef[] getTrsBySysid(string sysid, authInfo authInfo) {
            return (TrsListDef[])Invoke("getTrsBySysid", new object[] { sysid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getTrsSites", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public TrsSite[] getTrsSites(int sid, authInfo authInfo) {
            return (TrsSite[])Invoke("getTrsSites", new object[] { sid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getStatesByList", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public State[] getStatesByList(stid[] request, authInfo authInfo) {
            return (State[])Invoke("getStatesByList", new object[] { request, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getCountiesByList", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public County[] getCountiesByList(ctid[] request, authInfo authInfo) {
            return (County[])Invoke("getCountiesByList", new object[] { request, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getTag", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public tag[] getTag(int id, authInfo authInfo) {
            return (tag[])Invoke("getTag", new object[] { id, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getMode", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public mode[] getMode(int mode, authInfo authInfo) {
            return (mode[])Invoke("getMode", new object[] { mode, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getTrsType", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public trsTypeDef[] getTrsType(int id, authInfo authInfo) {
            return (trsTypeDef[])Invoke("getTrsType", new object[] { id, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getTrsFlavor", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public trsFlavorDef[] getTrsFlavor(int id, authInfo authInfo) {
            return (trsFlavorDef[])Invoke("getTrsFlavor", new object[] { id, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getTrsVoice", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public trsVoiceDef[] getTrsVoice(int id, authInfo authInfo) {
            return (trsVoiceDef[])Invoke("getTrsVoice", new object[] { id, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getCountryList", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public Country[] getCountryList() {
            return (Country[])Invoke("getCountryList", new object[] {  })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getCountryInfo", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public CountryInfo getCountryInfo(int coid, authInfo authInfo) {
            return (CountryInfo)Invoke("getCountryInfo", new object[] { coid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getStateInfo", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public StateInfo getStateInfo(int stid, authInfo authInfo) {
            return (StateInfo)Invoke("getStateInfo", new object[] { stid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getCountyInfo", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public CountyInfo getCountyInfo(int ctid, authInfo authInfo) {
            return (CountyInfo)Invoke("getCountyInfo", new object[] { ctid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getAgencyInfo", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public AgencyInfo getAgencyInfo(int aid, authInfo authInfo) {
            return (AgencyInfo)Invoke("getAgencyInfo", new object[] { aid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getSubcatFreqs", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public freq[] getSubcatFreqs(int scid, authInfo authInfo) {
            return (freq[])Invoke("getSubcatFreqs", new object[] { scid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#searchCountyFreq", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public searchFreqResult[] searchCountyFreq(int ctid, decimal freq, string tone, authInfo authInfo) {
            return (searchFreqResult[])Invoke("searchCountyFreq", new object[] { ctid, freq, tone, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#searchStateFreq", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public searchFreqResult[] searchStateFreq(int stid, decimal freq, string tone, authInfo authInfo) {
            return (searchFreqResult[])Invoke("searchStateFreq", new object[] { stid, freq, tone, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#searchMetroFreq", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public searchFreqResult[] searchMetroFreq(int mid, decimal freq, string tone, authInfo authInfo) {
            return (searchFreqResult[])Invoke("searchMetroFreq", new object[] { mid, freq, tone, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getCountyFreqsByTag", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public freq[] getCountyFreqsByTag(int ctid, int tag, authInfo authInfo) {
            return (freq[])Invoke("getCountyFreqsByTag", new object[] { ctid, tag, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getAgencyFreqsByTag", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public freq[] getAgencyFreqsByTag(int aid, int tag, authInfo authInfo) {
            return (freq[])Invoke("getAgencyFreqsByTag", new object[] { aid, tag, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getMetroArea", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public Metro[] getMetroArea(int mid, authInfo authInfo) {
            return (Metro[])Invoke("getMetroArea", new object[] { mid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getMetroAreaInfo", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public County[] getMetroAreaInfo(int mid, authInfo authInfo) {
            return (County[])Invoke("getMetroAreaInfo", new object[] { mid, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getZipcodeInfo", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public ZipInfo getZipcodeInfo(int zipcode, authInfo authInfo) {
            return (ZipInfo)Invoke("getZipcodeInfo", new object[] { zipcode, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#fccGetCallsign", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public fccCallsignDetails fccGetCallsign(string callsign, authInfo authInfo) {
            return (fccCallsignDetails)Invoke("fccGetCallsign", new object[] { callsign, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#fccGetRadioServiceCode", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public fccRadioServiceCode[] fccGetRadioServiceCode(string code, authInfo authInfo) {
            return (fccRadioServiceCode[])Invoke("fccGetRadioServiceCode", new object[] { code, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#fccGetProxCallsigns", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public proxCallsignResult[] fccGetProxCallsigns(decimal lat, decimal lon, decimal range, string unit, authInfo authInfo) {
            return (proxCallsignResult[])Invoke("fccGetProxCallsigns", new object[] { lat, lon, range, unit, authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getUserData", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public UserInfo getUserData(authInfo authInfo) {
            return (UserInfo)Invoke("getUserData", new object[] { authInfo })[0];
        }

        [SoapRpcMethod("http://api.radioreference.com/soap2#getUserFeedBroadcasts", RequestNamespace=Ns, ResponseNamespace=Ns)]
        [return: SoapElement("return")]
        public userFeedBroadcast[] getUserFeedBroadcasts(authInfo authInfo) {
            return (userFeedBroadcast[])Invoke("getUserFeedBroadcasts", new object[] { authInfo })[0];
        }
    }
}
