/*
 * Synchronous SOAP operations on the FileService web-service client. Each public method packs its
 * arguments into an object array, passes them to the inherited Invoke, and casts the returned
 * parts back to typed results. The SOAP action, the request and response namespaces and the
 * literal wrapped encoding come from the attribute on each method. Every call blocks the calling
 * thread until the HTTP response arrives or fails. A SOAP fault or transport error surfaces as an
 * exception from Invoke rather than as a return value.
 */
namespace MyGeniusClient.com.welnovan.services {
    
    
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/SaveActivation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveActivation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, out bool SaveActivationResult, out bool bIsNew) {
            // The string given to Invoke must match this method's own name, because the protocol
            // finds the serialization metadata through that name. The argument array must follow
            // the declared parameter order, since values are matched by position.
            object[] results = this.Invoke("SaveActivation", new object[] {
                        sSerialNumber,
                        sCodMan});
            // The results array holds the wrapped response's return value first, then out
            // parameters in declared order. A missing or nil boolean would fail at this unboxing
            // cast.
            SaveActivationResult = ((bool)(results[0]));
            // The second slot maps to bIsNew. Both out parameters are assigned only after Invoke
            // returns, so on an exception neither is set.
            bIsNew = ((bool)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetMyGeniusFamName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetMyGeniusFamName([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodFam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // The same wrapped pattern as above, with two nullable string arguments sent as child
            // elements of the request wrapper.
            object[] results = this.Invoke("GetMyGeniusFamName", new object[] {
                        sCodFam,
                        cSecurityCode});
            // Because the return element is marked nullable, a nil response deserializes to null,
            // and this cast passes the null through to the caller unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetLocalUpdateMD5", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetLocalUpdateMD5([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sFileName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // The file name and code are sent as-is; no local validation or formatting happens
            // before the request.
            object[] results = this.Invoke("GetLocalUpdateMD5", new object[] {
                        sFileName,
                        cSecurityCode});
            // Callers must be ready for a null string when the service returns a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetDocSoftwareInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
        public DSAggInfo[] GetDocSoftwareInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sLingua, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Array results arrive inside a wrapper element whose items use the data contract
            // namespace from the return attribute.
            object[] results = this.Invoke("GetDocSoftwareInfo", new object[] {
                        sLingua,
                        cSecurityCode});
            // A nil array element yields null rather than an empty array, so callers that iterate
            // should check for null first.
            return ((DSAggInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetDocSerialInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
        public DSAggInfo[] GetDocSerialInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sNomeFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sLingua, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Three arguments go out in this order; reordering the parameters without reordering
            // this array would send values under the wrong element names.
            object[] results = this.Invoke("GetDocSerialInfo", new object[] {
                        sNomeFile,
                        sLingua,
                        cSecurityCode});
            // Returns the deserialized array directly, or null when the response array is nil.
            return ((DSAggInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetDocPluginInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
        public DSAggInfo[] GetDocPluginInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sNomeFile, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sLingua, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Matches GetDocSerialInfo in shape but targets a different SOAP action, so only the
            // action and operation name distinguish the two requests.
            object[] results = this.Invoke("GetDocPluginInfo", new object[] {
                        sNomeFile,
                        sLingua,
                        cSecurityCode});
            // The cast assumes the serializer produced a DSAggInfo array, which follows from the
            // return type declared on this method.
            return ((DSAggInfo[])(results[0]));
        }
        
    }
}
