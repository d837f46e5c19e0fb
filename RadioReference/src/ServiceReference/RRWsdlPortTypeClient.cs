/*
 * Calls the Radio Reference SOAP operations by building request and response XML from the
 * RRWsdlPortType interface at run time. The constructor reads the endpoint address from the
 * application config. Each typed method passes its arguments, in the interface's parameter order,
 * to Invoke. Invoke gets the cached serializers for the operation, writes a SOAP envelope around
 * the encoded request and posts it over HTTP. It then reads the reply envelope and either throws
 * the fault text as a FaultException or returns the deserialized return value; the serializer
 * cache is static and shared by all instances.
 */
namespace RadioReference.ServiceReference {
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.ServiceModel;
    using System.ServiceModel.Configuration;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Client of the RadioReference SOAP service: SOAP 1.1, RPC/encoded, each operation named like
    /// the RRWsdlPortType method and its parameters. The address is the endpoint that the config
    /// file's system.serviceModel/client section gives for the contract
    /// ServiceReference.RRWsdlPortType. A SOAP fault is thrown as a FaultException.
    /// </summary>
    public class RRWsdlPortTypeClient : RRWsdlPortType {
        /// <summary>
        /// Namespace of the operation wrapper elements and the first part of each SOAPAction
        /// header.
        /// </summary>
        private const string Ns = "http://api.radioreference.com/soap2";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string EncodingNs = "http://schemas.xmlsoap.org/soap/encoding/";
        private const string XmlSchemaInstanceNs = "http://www.w3.org/2001/XMLSchema-instance";
        private const string XmlSchemaNs = "http://www.w3.org/2001/XMLSchema";

        // Request and response serializers of each operation.
        private static readonly Dictionary<string, XmlSerializer[]> s_serializers = new Dictionary<string, XmlSerializer[]>();

        /// <summary>
        /// Read by every Invoke at call time, so changing it after construction redirects later
        /// calls.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Takes the address of the first configured endpoint whose contract string equals
        /// "ServiceReference.RRWsdlPortType" exactly; with no such endpoint, or no client section
        /// at all, construction throws.
        /// </summary>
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

        /// <summary>
        /// Builds the pair on first use of an operation name and reuses it afterwards; the lock
        /// stops two threads from both building and adding the same key, where Dictionary.Add would
        /// throw on the second. The operation string must name an RRWsdlPortType method.
        /// </summary>
        private static XmlSerializer[] serializers(string operation) {
            lock (s_serializers) {
                XmlSerializer[] pair;
                if (!s_serializers.TryGetValue(operation, out pair)) {
                    MethodInfo method = typeof(RRWsdlPortType).GetMethod(operation);
                    SoapReflectionImporter importer = new SoapReflectionImporter();
                    // Parameter names become the child element names of the request, so renaming
                    // an interface parameter changes what is sent.
                    XmlReflectionMember[] parameters = Array.ConvertAll(method.GetParameters(), p => new XmlReflectionMember { MemberName = p.Name, MemberType = p.ParameterType });
                    XmlReflectionMember[] results = { new XmlReflectionMember { MemberName = "return", MemberType = method.ReturnType } };
                    XmlMembersMapping request = importer.ImportMembersMapping(operation, Ns, parameters, true, true, false, XmlMappingAccess.Write);
                    // For getTrsSites the request is a getTrsSites element in Ns holding sid and
                    // authInfo, and the reply is read as getTrsSitesResponse holding one part
                    // named return.
                    XmlMembersMapping response = importer.ImportMembersMapping(operation + "Response", Ns, results, true, true, false, XmlMappingAccess.Read);
                    // FromMappings returns serializers in mapping order, so index 0 writes
                    // requests and index 1 reads responses, as Invoke assumes.
                    pair = XmlSerializer.FromMappings(new XmlMapping[] { request, response });
                    s_serializers.Add(operation, pair);
                }
                return pair;
            }
        }

        /// <summary>
        /// Posts the operation with its arguments and returns the service's return value.
        /// </summary>
        protected object Invoke(string operation, params object[] args) {
            XmlSerializer[] pair = serializers(operation);
            MemoryStream body = new MemoryStream();
            // UTF-8 without a byte order mark matches the charset in the Content-Type; disposing
            // the writer at the end of the block flushes the envelope into body before it is
            // copied out.
            using (XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                // Declaring these prefixes once on the envelope lets the encoded content below use
                // them without redeclaring.
                writer.WriteAttributeString("xmlns", "soapenc", null, EncodingNs);
                writer.WriteAttributeString("xmlns", "tns", null, Ns);
                writer.WriteAttributeString("xmlns", "xsi", null, XmlSchemaInstanceNs);
                writer.WriteAttributeString("xmlns", "xsd", null, XmlSchemaNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                // Marks the body content as SOAP-encoded, the form the SoapReflectionImporter
                // mappings write and read.
                writer.WriteAttributeString("soap", "encodingStyle", SoapNs, EncodingNs);
                // args are matched to the mapping's members by position, so getTrsSites(42, auth)
                // arrives as { 42, auth }; getCountryList passes an empty array.
                pair[0].Serialize(writer, args, null, EncodingNs);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // The action is Ns, "#" and the operation name inside double quotes, e.g. Ns +
            // "#getTrsSites" quoted.
            request.Headers.Add("SOAPAction", "\"" + Ns + "#" + operation + "\"");
            byte[] data = body.ToArray();
            // The length must be set before the request stream is opened.
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);

            HttpWebResponse response;
            try {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) {
                // A fault comes back with status 500 and the fault in the body.
                response = e.Response as HttpWebResponse;
                // With no HTTP response at all, e.g. a timeout or refused connection, there is no
                // body to read, so the original WebException propagates.
                if (response == null)
                    throw;
            }
            // Disposing closes the response and its stream once the reply is read or a fault is
            // thrown.
            using (response)
            using (XmlReader reader = XmlReader.Create(response.GetResponseStream())) {
                reader.MoveToContent();
                // Elements before Body, such as a Header, are skipped whole by the loop below.
                reader.ReadStartElement("Envelope", SoapNs);
                reader.MoveToContent();
                while (reader.LocalName != "Body") {
                    reader.Skip();
                    reader.MoveToContent();
                }
                reader.ReadStartElement("Body", SoapNs);
                reader.MoveToContent();
                // faultstring is unqualified in SOAP 1.1, so the namespace-free XPath finds it; a
                // fault without one still throws, with the text "SOAP fault".
                if (reader.LocalName == "Fault" && reader.NamespaceURI == SoapNs) {
                    XmlDocument fault = new XmlDocument();
                    fault.Load(reader.ReadSubtree());
                    XmlNode text = fault.SelectSingleNode("//faultstring");
                    throw new FaultException(text != null ? text.InnerText : "SOAP fault");
                }
                // The response serializer yields one object per member, here only the return part,
                // so results[0] is the value each typed method casts to its return type.
                object[] results = (object[])pair[1].Deserialize(reader, EncodingNs);
                return results[0];
            }
        }

        /// <summary>
        /// Each wrapper passes an operation name equal to its own method name, which serializers
        /// looks up by reflection, and its arguments in parameter order.
        /// </summary>
        public Talkgroup[] getTrsTalkgroups(int sid, int tgCid, int tgTag, int tgDec, authInfo authInfo) {
            return (Talkgroup[])Invoke("getTrsTalkgroups", sid, tgCid, tgTag, tgDec, authInfo);
        }

        public TalkgroupCat[] getTrsTalkgroupCats(int sid, authInfo authInfo) {
            return (TalkgroupCat[])Invoke("getTrsTalkgroupCats", sid, authInfo);
        }

        public Trs getTrsDetails(int sid, authInfo authInfo) {
            return (Trs)Invoke("getTrsDetails", sid, authInfo);
        }

        public TrsListDef[] getTrsBySysid(string sysid, authInfo authInfo) {
            return (TrsListDef[])Invoke("getTrsBySysid", sysid, authInfo);
        }

        public TrsSite[] getTrsSites(int sid, authInfo authInfo) {
            return (TrsSite[])Invoke("getTrsSites", sid, authInfo);
        }

        public State[] getStatesByList(stid[] request, authInfo authInfo) {
            return (State[])Invoke("getStatesByList", request, authInfo);
        }

        public County[] getCountiesByList(ctid[] request, authInfo authInfo) {
            return (County[])Invoke("getCountiesByList", request, authInfo);
        }

        public tag[] getTag(int id, authInfo authInfo) {
            return (tag[])Invoke("getTag", id, authInfo);
        }

        public mode[] getMode(int mode, authInfo authInfo) {
            return (mode[])Invoke("getMode", mode, authInfo);
        }

        public trsTypeDef[] getTrsType(int id, authInfo authInfo) {
            return (trsTypeDef[])Invoke("getTrsType", id, authInfo);
        }

        public trsFlavorDef[] getTrsFlavor(int id, authInfo authInfo) {
            return (trsFlavorDef[])Invoke("getTrsFlavor", id, authInfo);
        }

        public trsVoiceDef[] getTrsVoice(int id, authInfo authInfo) {
            return (trsVoiceDef[])Invoke("getTrsVoice", id, authInfo);
        }

        /// <summary>
        /// Sent without authInfo, so its request wrapper holds no parts.
        /// </summary>
        public Country[] getCountryList() {
            return (Country[])Invoke("getCountryList");
        }

        public CountryInfo getCountryInfo(int coid, authInfo authInfo) {
            return (CountryInfo)Invoke("getCountryInfo", coid, authInfo);
        }

        public StateInfo getStateInfo(int stid, authInfo authInfo) {
            return (StateInfo)Invoke("getStateInfo", stid, authInfo);
        }

        public CountyInfo getCountyInfo(int ctid, authInfo authInfo) {
            return (CountyInfo)Invoke("getCountyInfo", ctid, authInfo);
        }

        public AgencyInfo getAgencyInfo(int aid, authInfo authInfo) {
            return (AgencyInfo)Invoke("getAgencyInfo", aid, authInfo);
        }

        public freq[] getSubcatFreqs(int scid, authInfo authInfo) {
            return (freq[])Invoke("getSubcatFreqs", scid, authInfo);
        }

        /// <summary>
        /// ctid, freq as an encoded decimal, tone as a string, then authInfo, in that order.
        /// </summary>
        public searchFreqResult[] searchCountyFreq(int ctid, decimal freq, string tone, authInfo authInfo) {
            return (searchFreqResult[])Invoke("searchCountyFreq", ctid, freq, tone, authInfo);
        }

        public searchFreqResult[] searchStateFreq(int stid, decimal freq, string tone, authInfo authInfo) {
            return (searchFreqResult[])Invoke("searchStateFreq", stid, freq, tone, authInfo);
        }

        public searchFreqResult[] searchMetroFreq(int mid, decimal freq, string tone, authInfo authInfo) {
            return (searchFreqResult[])Invoke("searchMetroFreq", mid, freq, tone, authInfo);
        }

        public freq[] getCountyFreqsByTag(int ctid, int tag, authInfo authInfo) {
            return (freq[])Invoke("getCountyFreqsByTag", ctid, tag, authInfo);
        }

        public freq[] getAgencyFreqsByTag(int aid, int tag, authInfo authInfo) {
            return (freq[])Invoke("getAgencyFreqsByTag", aid, tag, authInfo);
        }

        public Metro[] getMetroArea(int mid, authInfo authInfo) {
            return (Metro[])Invoke("getMetroArea", mid, authInfo);
        }

        public County[] getMetroAreaInfo(int mid, authInfo authInfo) {
            return (County[])Invoke("getMetroAreaInfo", mid, authInfo);
        }

        public ZipInfo getZipcodeInfo(int zipcode, authInfo authInfo) {
            return (ZipInfo)Invoke("getZipcodeInfo", zipcode, authInfo);
        }

        public fccCallsignDetails fccGetCallsign(string callsign, authInfo authInfo) {
            return (fccCallsignDetails)Invoke("fccGetCallsign", callsign, authInfo);
        }

        public fccRadioServiceCode[] fccGetRadioServiceCode(string code, authInfo authInfo) {
            return (fccRadioServiceCode[])Invoke("fccGetRadioServiceCode", code, authInfo);
        }

        public proxCallsignResult[] fccGetProxCallsigns(decimal lat, decimal lon, decimal range, string unit, authInfo authInfo) {
            return (proxCallsignResult[])Invoke("fccGetProxCallsigns", lat, lon, range, unit, authInfo);
        }

        /// <summary>
        /// Takes only authInfo, so the request carries just the credentials.
        /// </summary>
        public UserInfo getUserData(authInfo authInfo) {
            return (UserInfo)Invoke("getUserData", authInfo);
        }

        public userFeedBroadcast[] getUserFeedBroadcasts(authInfo authInfo) {
            return (userFeedBroadcast[])Invoke("getUserFeedBroadcasts", authInfo);
        }
    }
}
