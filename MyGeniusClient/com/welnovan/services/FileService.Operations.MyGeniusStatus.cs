/*
 * Client-side SOAP calls to a remote file web service for device status, family code, notes and a
 * key, built on the framework's SoapHttpClientProtocol base class. Each operation has a blocking
 * method that passes its arguments to Invoke and casts the reply, and a pair of Async overloads
 * that pass the same argument array to InvokeAsync with a completion callback. That callback is a
 * SendOrPostCallback field created on first use and then reused. It unwraps the base class's
 * InvokeCompletedEventArgs into an event-args object for that operation and raises the matching
 * handler field. Each numbered SetMyGeniusStatus variant repeats the previous argument list,
 * appends new fields and goes out under its own SOAP action.
 */
namespace MyGeniusClient.com.welnovan.services {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Blocking call for the SetMyGeniusStatus action. The attribute fixes the action, the
        /// request and response namespaces, literal encoding and a wrapped body, so each parameter
        /// becomes a child element of a single element named after the operation. A string passed
        /// as null is sent as an xsi:nil element, not left out. The XmlIgnore bool nStatusSpecified
        /// follows the serializer's Specified pattern: when it is false the nStatus element is left
        /// out of the request, so the server gets no status at all rather than a zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/SetMyGeniusStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SetMyGeniusStatus([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nStatusSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodFam) {
            // Invoke serializes the array by position against this method's parameter list, so the
            // order must match the signature exactly. That includes the Specified flag, which is
            // carried in the array although it is never written as an element. The call blocks
            // until the response arrives. A SOAP fault comes back as a SoapException and a
            // transport failure as a WebException.
            object[] results = this.Invoke("SetMyGeniusStatus", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified,
                        sCodFam});
            // results holds the return value first, then any out values; here only the string
            // reply is present, and it is null when the server answers with a nil element.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts the same request without caller state by passing a null userState to the full
        /// overload.
        /// </summary>
        public void SetMyGeniusStatusAsync(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, string sCodFam) {
            this.SetMyGeniusStatusAsync(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, cSecurityCode, nStatus, nStatusSpecified, sCodFam, null);
        }

        /// <summary>
        /// Starts the request and returns at once; the reply arrives later through
        /// SetMyGeniusStatusCompletedHandlers. userState comes back unchanged in the event args and
        /// is the key CancelAsync uses to find this call, so calls in flight at the same time
        /// should each pass their own object.
        /// </summary>
        public void SetMyGeniusStatusAsync(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, string sCodFam, object userState) {
            // The callback delegate is built on the first async call only and kept in the field,
            // so later calls reuse the same instance.
            if ((this.SetMyGeniusStatusOperationCompleted == null)) {
                this.SetMyGeniusStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMyGeniusStatusOperationCompleted);
            }
            // The array must follow the blocking method's order, because both paths serialize
            // against the same method description. The base class raises the callback through the
            // synchronization context captured when the call began, so in a UI application the
            // handler runs on the thread that made the call.
            this.InvokeAsync("SetMyGeniusStatus", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified,
                        sCodFam}, this.SetMyGeniusStatusOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the base class's completion notice and turns it into the typed event for this
        /// operation.
        /// </summary>
        private void OnSetMyGeniusStatusOperationCompleted(object arg) {
            // When SetMyGeniusStatusCompletedHandlers is null the finished call is dropped without trace, including any exception
            // carried in invokeArgs.Error.
            if ((this.SetMyGeniusStatusCompletedHandlers != null)) {
                // The base class passes an InvokeCompletedEventArgs as arg; its Results array has
                // the same layout as in the blocking call, and a failure is stored in Error rather
                // than thrown.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives this proxy as sender, with Results, Error, Cancelled and
                // UserState copied over unchanged; a failed or cancelled call carries no usable
                // reply, so Error and Cancelled need checking first.
                this.SetMyGeniusStatusCompletedHandlers(this, new SetMyGeniusStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Second version of the status call: the arguments of SetMyGeniusStatus in the same order,
        /// plus sProtoIdent and sProto, sent under its own SOAP action. As before, null strings go
        /// out as nil elements and nStatusSpecified decides whether nStatus is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/SetMyGeniusStatus2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SetMyGeniusStatus2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nStatusSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodFam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sProtoIdent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sProto) {
            // Ten positional values; the two new strings follow sCodFam, matching the signature.
            object[] results = this.Invoke("SetMyGeniusStatus2", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified,
                        sCodFam,
                        sProtoIdent,
                        sProto});
            // Null when the reply element is nil; a fault throws inside Invoke before this cast is
            // reached.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts SetMyGeniusStatus2 with a null userState.
        /// </summary>
        public void SetMyGeniusStatus2Async(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, string sCodFam, string sProtoIdent, string sProto) {
            this.SetMyGeniusStatus2Async(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, cSecurityCode, nStatus, nStatusSpecified, sCodFam, sProtoIdent, sProto, null);
        }
        
        /// <summary>
        /// Asynchronous SetMyGeniusStatus2: the reply reaches SetMyGeniusStatus2CompletedHandlers,
        /// and userState comes back in the event args and can be passed to CancelAsync.
        /// </summary>
        public void SetMyGeniusStatus2Async(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, string sCodFam, string sProtoIdent, string sProto, object userState) {
            if ((this.SetMyGeniusStatus2OperationCompleted == null)) {
                // This field is separate from the one for SetMyGeniusStatus, so each variant
                // routes to its own completion method; it is created on first use only.
                this.SetMyGeniusStatus2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMyGeniusStatus2OperationCompleted);
            }
            // Same ten values in the same order as the blocking method.
            this.InvokeAsync("SetMyGeniusStatus2", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified,
                        sCodFam,
                        sProtoIdent,
                        sProto}, this.SetMyGeniusStatus2OperationCompleted, userState);
        }
        
        /// <summary>
        /// When SetMyGeniusStatus2CompletedHandlers is null the result, and any error in it, is discarded.
        /// </summary>
        private void OnSetMyGeniusStatus2OperationCompleted(object arg) {
            if ((this.SetMyGeniusStatus2CompletedHandlers != null)) {
                // Results[0] holds the string reply when the call succeeded; for a failed call,
                // Error is set instead.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors stay inside the event args instead of being thrown here, so handlers
                // check Error and Cancelled themselves.
                this.SetMyGeniusStatus2CompletedHandlers(this, new SetMyGeniusStatus2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third status version: the arguments of SetMyGeniusStatus2 plus a byte nNumMod, which
        /// holds only 0 to 255, with its own XmlIgnore flag nNumModSpecified. Each flag acts on its
        /// own value. For example, nStatusSpecified true with nNumModSpecified false sends nStatus
        /// but no nNumMod element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/SetMyGeniusStatus3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SetMyGeniusStatus3([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nStatusSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodFam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sProtoIdent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sProto, byte nNumMod, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nNumModSpecified) {
            // Twelve positional values; each Specified flag sits right after the value it governs,
            // as in the signature.
            object[] results = this.Invoke("SetMyGeniusStatus3", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified,
                        sCodFam,
                        sProtoIdent,
                        sProto,
                        nNumMod,
                        nNumModSpecified});
            // First result cast to string, null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts SetMyGeniusStatus3 with a null userState.
        /// </summary>
        public void SetMyGeniusStatus3Async(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, string sCodFam, string sProtoIdent, string sProto, byte nNumMod, bool nNumModSpecified) {
            this.SetMyGeniusStatus3Async(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, cSecurityCode, nStatus, nStatusSpecified, sCodFam, sProtoIdent, sProto, nNumMod, nNumModSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous SetMyGeniusStatus3; completion passes through
        /// OnSetMyGeniusStatus3OperationCompleted to SetMyGeniusStatus3CompletedHandlers.
        /// </summary>
        public void SetMyGeniusStatus3Async(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, string sCodFam, string sProtoIdent, string sProto, byte nNumMod, bool nNumModSpecified, object userState) {
            if ((this.SetMyGeniusStatus3OperationCompleted == null)) {
                // Created on the first async call and reused after that.
                this.SetMyGeniusStatus3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMyGeniusStatus3OperationCompleted);
            }
            // Must mirror the blocking call's twelve values, flags included, in the same order.
            this.InvokeAsync("SetMyGeniusStatus3", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified,
                        sCodFam,
                        sProtoIdent,
                        sProto,
                        nNumMod,
                        nNumModSpecified}, this.SetMyGeniusStatus3OperationCompleted, userState);
        }
        
        private void OnSetMyGeniusStatus3OperationCompleted(object arg) {
            // When SetMyGeniusStatus3CompletedHandlers is null the result, and any error in it, is discarded.
            if ((this.SetMyGeniusStatus3CompletedHandlers != null)) {
                // The arg the base class supplies; its Results array has the same layout as the
                // blocking call's.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in SetMyGeniusStatus3CompletedEventArgs; the handler sees an
                // error or a cancellation through Error and Cancelled, not as an exception.
                this.SetMyGeniusStatus3CompletedHandlers(this, new SetMyGeniusStatus3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fourth status version: the arguments of SetMyGeniusStatus3 followed by a nullable string
        /// sVersion, thirteen in all, under its own SOAP action. Null for sVersion is sent as nil;
        /// there is no Specified flag for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/SetMyGeniusStatus4", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SetMyGeniusStatus4([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nStatusSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodFam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sProtoIdent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sProto, byte nNumMod, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nNumModSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sVersion) {
            // Thirteen positional values with sVersion last, matching the signature.
            object[] results = this.Invoke("SetMyGeniusStatus4", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified,
                        sCodFam,
                        sProtoIdent,
                        sProto,
                        nNumMod,
                        nNumModSpecified,
                        sVersion});
            // String reply, null when the server returns a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts SetMyGeniusStatus4 with a null userState.
        /// </summary>
        public void SetMyGeniusStatus4Async(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, string sCodFam, string sProtoIdent, string sProto, byte nNumMod, bool nNumModSpecified, string sVersion) {
            this.SetMyGeniusStatus4Async(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, cSecurityCode, nStatus, nStatusSpecified, sCodFam, sProtoIdent, sProto, nNumMod, nNumModSpecified, sVersion, null);
        }

        /// <summary>
        /// Asynchronous SetMyGeniusStatus4; the reply reaches SetMyGeniusStatus4CompletedHandlers
        /// on the context that started the call.
        /// </summary>
        public void SetMyGeniusStatus4Async(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, string sCodFam, string sProtoIdent, string sProto, byte nNumMod, bool nNumModSpecified, string sVersion, object userState) {
            if ((this.SetMyGeniusStatus4OperationCompleted == null)) {
                this.SetMyGeniusStatus4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMyGeniusStatus4OperationCompleted);
            }
            // Same thirteen values in the same order as the blocking method.
            this.InvokeAsync("SetMyGeniusStatus4", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified,
                        sCodFam,
                        sProtoIdent,
                        sProto,
                        nNumMod,
                        nNumModSpecified,
                        sVersion}, this.SetMyGeniusStatus4OperationCompleted, userState);
        }

        private void OnSetMyGeniusStatus4OperationCompleted(object arg) {
            // When SetMyGeniusStatus4CompletedHandlers is null the result, and any error in it, is discarded.
            if ((this.SetMyGeniusStatus4CompletedHandlers != null)) {
                // The base class supplies this arg; Results[0] is the string reply.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMyGeniusStatus4CompletedHandlers(this, new SetMyGeniusStatus4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// ReqMyGeniusChangeFam: the first seven arguments of SetMyGeniusStatus, without sCodFam,
        /// under its own action; it returns the server's string reply, which is null for a nil
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/ReqMyGeniusChangeFam", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReqMyGeniusChangeFam([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nStatusSpecified) {
            // Seven positional values; nStatusSpecified false leaves nStatus out of the request.
            object[] results = this.Invoke("ReqMyGeniusChangeFam", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified});
            // First result cast to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ReqMyGeniusChangeFam with a null userState.
        /// </summary>
        public void ReqMyGeniusChangeFamAsync(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified) {
            this.ReqMyGeniusChangeFamAsync(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, cSecurityCode, nStatus, nStatusSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous ReqMyGeniusChangeFam; the reply goes to
        /// ReqMyGeniusChangeFamCompletedHandlers.
        /// </summary>
        public void ReqMyGeniusChangeFamAsync(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, object userState) {
            if ((this.ReqMyGeniusChangeFamOperationCompleted == null)) {
                // Built once on first use.
                this.ReqMyGeniusChangeFamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqMyGeniusChangeFamOperationCompleted);
            }
            // Same seven values in the same order as the blocking call.
            this.InvokeAsync("ReqMyGeniusChangeFam", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified}, this.ReqMyGeniusChangeFamOperationCompleted, userState);
        }

        private void OnReqMyGeniusChangeFamOperationCompleted(object arg) {
            // When ReqMyGeniusChangeFamCompletedHandlers is null the result, and any error in it, is discarded.
            if ((this.ReqMyGeniusChangeFamCompletedHandlers != null)) {
                // Results, Error, Cancelled and UserState pass unchanged into
                // ReqMyGeniusChangeFamCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqMyGeniusChangeFamCompletedHandlers(this, new ReqMyGeniusChangeFamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// GetMyGeniusManagerKey sends only the five identifying strings, with no status value and
        /// so no Specified flag. Every argument goes out as an element, nil when null. It returns
        /// the server's string, which is null for a nil reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetMyGeniusManagerKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetMyGeniusManagerKey([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Five positional values in signature order.
            object[] results = this.Invoke("GetMyGeniusManagerKey", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode});
            // String reply, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GetMyGeniusManagerKey with a null userState.
        /// </summary>
        public void GetMyGeniusManagerKeyAsync(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode) {
            this.GetMyGeniusManagerKeyAsync(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, cSecurityCode, null);
        }
        
        /// <summary>
        /// Asynchronous GetMyGeniusManagerKey; the reply arrives through
        /// GetMyGeniusManagerKeyCompletedHandlers.
        /// </summary>
        public void GetMyGeniusManagerKeyAsync(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, object userState) {
            if ((this.GetMyGeniusManagerKeyOperationCompleted == null)) {
                this.GetMyGeniusManagerKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyGeniusManagerKeyOperationCompleted);
            }
            // Same five values as the blocking call.
            this.InvokeAsync("GetMyGeniusManagerKey", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode}, this.GetMyGeniusManagerKeyOperationCompleted, userState);
        }

        private void OnGetMyGeniusManagerKeyOperationCompleted(object arg) {
            // When GetMyGeniusManagerKeyCompletedHandlers is null the result, and any error in it, is discarded.
            if ((this.GetMyGeniusManagerKeyCompletedHandlers != null)) {
                // Results[0] is the returned string when the call succeeded.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMyGeniusManagerKeyCompletedHandlers(this, new GetMyGeniusManagerKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SetMyGeniusCodFam takes its arguments in a different order from the status methods:
        /// sSerialKey and sCodCli first, sSerialNumber third, sCodFam before cSecurityCode, and the
        /// two extra serial numbers after that. Most parameters are strings, so passing them in the
        /// status methods' order still compiles but sends each value under the wrong element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/SetMyGeniusCodFam", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SetMyGeniusCodFam([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodFam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, int nStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nStatusSpecified) {
            // Positional order must follow this signature, not the status methods'; nStatus and
            // its flag come last.
            object[] results = this.Invoke("SetMyGeniusCodFam", new object[] {
                        sSerialKey,
                        sCodCli,
                        sSerialNumber,
                        sCodFam,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        nStatus,
                        nStatusSpecified});
            // String reply, null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts SetMyGeniusCodFam with a null userState.
        /// </summary>
        public void SetMyGeniusCodFamAsync(string sSerialKey, string sCodCli, string sSerialNumber, string sCodFam, string cSecurityCode, string SerialNumber2, string SerialNumber3, int nStatus, bool nStatusSpecified) {
            this.SetMyGeniusCodFamAsync(sSerialKey, sCodCli, sSerialNumber, sCodFam, cSecurityCode, SerialNumber2, SerialNumber3, nStatus, nStatusSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous SetMyGeniusCodFam; the reply reaches SetMyGeniusCodFamCompletedHandlers.
        /// </summary>
        public void SetMyGeniusCodFamAsync(string sSerialKey, string sCodCli, string sSerialNumber, string sCodFam, string cSecurityCode, string SerialNumber2, string SerialNumber3, int nStatus, bool nStatusSpecified, object userState) {
            if ((this.SetMyGeniusCodFamOperationCompleted == null)) {
                this.SetMyGeniusCodFamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMyGeniusCodFamOperationCompleted);
            }
            // Same nine values in this method's own order.
            this.InvokeAsync("SetMyGeniusCodFam", new object[] {
                        sSerialKey,
                        sCodCli,
                        sSerialNumber,
                        sCodFam,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        nStatus,
                        nStatusSpecified}, this.SetMyGeniusCodFamOperationCompleted, userState);
        }
        
        private void OnSetMyGeniusCodFamOperationCompleted(object arg) {
            // When SetMyGeniusCodFamCompletedHandlers is null the result, and any error in it, is discarded.
            if ((this.SetMyGeniusCodFamCompletedHandlers != null)) {
                // Results[0] is the string reply; Error holds any fault instead.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMyGeniusCodFamCompletedHandlers(this, new SetMyGeniusCodFamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsMyGeniusABLnec answers with a boolean, returned through two out values: the boolean,
        /// and a flag showing whether the response held that element at all. If the element is
        /// missing, both come back false, so only the pair tells a real false from no answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/IsMyGeniusABLnec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IsMyGeniusABLnec([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nStatusSpecified, out bool IsMyGeniusABLnecResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool IsMyGeniusABLnecResultSpecified) {
            // Only the seven inputs are sent; the two out parameters are not part of the request.
            object[] results = this.Invoke("IsMyGeniusABLnec", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified});
            // results[0] is the deserialized boolean, unboxed by the cast; it stays false when no
            // element was sent.
            IsMyGeniusABLnecResult = ((bool)(results[0]));
            // results[1] is set by the serializer to whether the result element was present.
            IsMyGeniusABLnecResultSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Starts IsMyGeniusABLnec with a null userState.
        /// </summary>
        public void IsMyGeniusABLnecAsync(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified) {
            this.IsMyGeniusABLnecAsync(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, cSecurityCode, nStatus, nStatusSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous IsMyGeniusABLnec; no out parameters here, since both values arrive inside
        /// the completed event args.
        /// </summary>
        public void IsMyGeniusABLnecAsync(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, object userState) {
            if ((this.IsMyGeniusABLnecOperationCompleted == null)) {
                this.IsMyGeniusABLnecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsMyGeniusABLnecOperationCompleted);
            }
            // Same seven inputs in the same order as the blocking method.
            this.InvokeAsync("IsMyGeniusABLnec", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified}, this.IsMyGeniusABLnecOperationCompleted, userState);
        }
        
        private void OnIsMyGeniusABLnecOperationCompleted(object arg) {
            // When IsMyGeniusABLnecCompletedHandlers is null the result, including both out values, is discarded.
            if ((this.IsMyGeniusABLnecCompletedHandlers != null)) {
                // invokeArgs.Results has the same two-entry layout as the blocking call: the
                // boolean first, its Specified flag second.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsMyGeniusABLnecCompletedHandlers(this, new IsMyGeniusABLnecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsMyGeniusInAttesaCambio takes the same inputs as IsMyGeniusABLnec and returns the same
        /// pair of out values, under its own action. Read the boolean only when its Specified out
        /// value is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/IsMyGeniusInAttesaCambio", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IsMyGeniusInAttesaCambio([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nStatusSpecified, out bool IsMyGeniusInAttesaCambioResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool IsMyGeniusInAttesaCambioResultSpecified) {
            // Seven inputs in signature order; the out values are filled from the response.
            object[] results = this.Invoke("IsMyGeniusInAttesaCambio", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified});
            // Unboxed boolean, false when the response held no element.
            IsMyGeniusInAttesaCambioResult = ((bool)(results[0]));
            // Tells whether the boolean in results[0] was actually present in the response.
            IsMyGeniusInAttesaCambioResultSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Starts IsMyGeniusInAttesaCambio with a null userState.
        /// </summary>
        public void IsMyGeniusInAttesaCambioAsync(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified) {
            this.IsMyGeniusInAttesaCambioAsync(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, cSecurityCode, nStatus, nStatusSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous IsMyGeniusInAttesaCambio; both values reach
        /// IsMyGeniusInAttesaCambioCompletedHandlers inside the event args.
        /// </summary>
        public void IsMyGeniusInAttesaCambioAsync(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, bool nStatusSpecified, object userState) {
            if ((this.IsMyGeniusInAttesaCambioOperationCompleted == null)) {
                this.IsMyGeniusInAttesaCambioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsMyGeniusInAttesaCambioOperationCompleted);
            }
            // Same seven inputs as the blocking call.
            this.InvokeAsync("IsMyGeniusInAttesaCambio", new object[] {
                        sSerialNumber,
                        sCodMan,
                        SerialNumber2,
                        SerialNumber3,
                        cSecurityCode,
                        nStatus,
                        nStatusSpecified}, this.IsMyGeniusInAttesaCambioOperationCompleted, userState);
        }
        
        private void OnIsMyGeniusInAttesaCambioOperationCompleted(object arg) {
            // When IsMyGeniusInAttesaCambioCompletedHandlers is null the result, including both out values, is discarded.
            if ((this.IsMyGeniusInAttesaCambioCompletedHandlers != null)) {
                // Results holds the boolean and then its Specified flag, as in the blocking call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsMyGeniusInAttesaCambioCompletedHandlers(this, new IsMyGeniusInAttesaCambioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SetMyGeniusNote: five strings in the sSerialKey-first order of SetMyGeniusCodFam, with
        /// sNote fourth; any of them passed as null is sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/SetMyGeniusNote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SetMyGeniusNote([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sNote, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Five positional values in signature order.
            object[] results = this.Invoke("SetMyGeniusNote", new object[] {
                        sSerialKey,
                        sCodCli,
                        sSerialNumber,
                        sNote,
                        cSecurityCode});
            // String reply, null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts SetMyGeniusNote with a null userState.
        /// </summary>
        public void SetMyGeniusNoteAsync(string sSerialKey, string sCodCli, string sSerialNumber, string sNote, string cSecurityCode) {
            this.SetMyGeniusNoteAsync(sSerialKey, sCodCli, sSerialNumber, sNote, cSecurityCode, null);
        }
        
        /// <summary>
        /// Asynchronous SetMyGeniusNote; the reply reaches SetMyGeniusNoteCompletedHandlers.
        /// </summary>
        public void SetMyGeniusNoteAsync(string sSerialKey, string sCodCli, string sSerialNumber, string sNote, string cSecurityCode, object userState) {
            if ((this.SetMyGeniusNoteOperationCompleted == null)) {
                this.SetMyGeniusNoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMyGeniusNoteOperationCompleted);
            }
            // Same five values in the same order as the blocking call.
            this.InvokeAsync("SetMyGeniusNote", new object[] {
                        sSerialKey,
                        sCodCli,
                        sSerialNumber,
                        sNote,
                        cSecurityCode}, this.SetMyGeniusNoteOperationCompleted, userState);
        }
        
        private void OnSetMyGeniusNoteOperationCompleted(object arg) {
            // When SetMyGeniusNoteCompletedHandlers is null the result, and any error in it, is discarded.
            if ((this.SetMyGeniusNoteCompletedHandlers != null)) {
                // Results[0] is the string reply when Error is null.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMyGeniusNoteCompletedHandlers(this, new SetMyGeniusNoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SetMyGeniusAggForz: four strings in SetMyGeniusNote's leading order without sNote, sent
        /// as a blocking call under its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/SetMyGeniusAggForz", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SetMyGeniusAggForz([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Four positional values; the order must match the signature.
            object[] results = this.Invoke("SetMyGeniusAggForz", new object[] {
                        sSerialKey,
                        sCodCli,
                        sSerialNumber,
                        cSecurityCode});
            // String reply, or null when the server returns a nil element.
            return ((string)(results[0]));
        }
    }
}
