/*
 * Adds a set of remote operations to the FileService SOAP client, each built in the same
 * three-part shape. A blocking method passes its arguments in declaration order to
 * SoapHttpClientProtocol.Invoke, which serializes them into a wrapped, literal SOAP request under
 * the action named in the method's attribute. It then casts the returned object array back to the
 * declared result. Two Async overloads start the same request through InvokeAsync with a
 * SendOrPostCallback that is built once per operation and cached in a field. When that call ends,
 * the matching private On...OperationCompleted method wraps the library's InvokeCompletedEventArgs
 * in an operation-specific args object and invokes the subscribed handler, so handlers must be
 * attached before an Async call or its outcome is lost.
 */
namespace MyGeniusClient.com.welnovan.services {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/ResetFTDIserialTemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetFTDIserialTemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sTipoDisp, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified, out bool ResetFTDIserialTemp_FSResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool ResetFTDIserialTemp_FSResultSpecified) {
            // Invoke finds this method's SOAP settings by the name string, so the string must
            // match the C# method name. Each array element binds to the parameter at the same
            // position, so the order must match the signature. nCodUtenteSpecified is marked
            // XmlIgnore and, under the XmlSerializer Specified convention, decides whether the
            // nCodUtente element is written at all: false leaves it out even when nCodUtente is 0.
            // The IsNullable strings are sent as nil elements when null rather than being dropped.
            object[] results = this.Invoke("ResetFTDIserialTemp_FS", new object[] {
                    sSerial,
                    sTipoDisp,
                    cSecurityCode,
                    sUtente,
                    nCodUtente,
                    nCodUtenteSpecified});
            // Because the method returns void, the response array holds only the out parameters,
            // in declaration order. Index 0 is therefore ResetFTDIserialTemp_FSResult and index 1
            // is its Specified flag. Both are unboxed straight to bool.
            ResetFTDIserialTemp_FSResult = ((bool)(results[0]));
            // The Specified flag tells whether the response actually contained the result element.
            // When it is false, ResetFTDIserialTemp_FSResult is just the default false and not an
            // answer from the service, so callers should trust the result only when this flag is
            // true.
            ResetFTDIserialTemp_FSResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void ResetFTDIserialTemp_FSAsync(string sSerial, string sTipoDisp, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Forwards with a null userState, so the completion args carry null in UserState and
            // the call has no token of its own to hand to CancelAsync.
            this.ResetFTDIserialTemp_FSAsync(sSerial, sTipoDisp, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void ResetFTDIserialTemp_FSAsync(string sSerial, string sTipoDisp, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // The callback is created on the first asynchronous call and reused afterwards, so
            // every call of this operation completes through the same
            // OnResetFTDIserialTemp_FSOperationCompleted.
            if ((this.ResetFTDIserialTemp_FSOperationCompleted == null)) {
                this.ResetFTDIserialTemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetFTDIserialTemp_FSOperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background. The cached
            // callback is later posted, with an InvokeCompletedEventArgs, through the
            // synchronization context captured at this call; in a UI application that is the
            // calling thread. A non-null userState must be unique among this client's outstanding
            // calls, and it comes back unchanged in the completion args.
            this.InvokeAsync("ResetFTDIserialTemp_FS", new object[] {
                        sSerial,
                        sTipoDisp,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.ResetFTDIserialTemp_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each ResetFTDIserialTemp_FS call started by either Async overload, whether
        /// that call succeeded, failed or was cancelled.
        /// </summary>
        private void OnResetFTDIserialTemp_FSOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is discarded without notice, so
            // attach a handler before calling the Async method.
            if ((this.ResetFTDIserialTemp_FSCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the same object array the blocking method reads: here the boolean
                // result at index 0 and its Specified flag at index 1. Error, Cancelled and
                // UserState are passed across so a handler can tell a failed or cancelled call
                // from a real answer.
                this.ResetFTDIserialTemp_FSCompleted(this, new ResetFTDIserialTemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/sGetResetFTDIserialTemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sGetResetFTDIserialTemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Follows the same binding rules as ResetFTDIserialTemp_FS: the name must match this
            // method and the array order must match its five parameters. sTipoDisp is not part of
            // this request.
            object[] results = this.Invoke("sGetResetFTDIserialTemp_FS", new object[] {
                    sSerial,
                    cSecurityCode,
                    sUtente,
                    nCodUtente,
                    nCodUtenteSpecified});
            // For a method with a return value, that value sits at index 0. The return element is
            // nullable, so a nil response comes back as null and callers must handle a null
            // string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sGetResetFTDIserialTemp_FSAsync(string sSerial, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Forwards with a null userState, which then appears as UserState in the completion
            // args.
            this.sGetResetFTDIserialTemp_FSAsync(sSerial, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void sGetResetFTDIserialTemp_FSAsync(string sSerial, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // Builds the callback once and caches it, so each asynchronous call of this operation
            // shares OnsGetResetFTDIserialTemp_FSOperationCompleted.
            if ((this.sGetResetFTDIserialTemp_FSOperationCompleted == null)) {
                this.sGetResetFTDIserialTemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsGetResetFTDIserialTemp_FSOperationCompleted);
            }
            // The argument order mirrors the blocking method. The request runs in the background,
            // and completion is posted through the synchronization context captured here.
            this.InvokeAsync("sGetResetFTDIserialTemp_FS", new object[] {
                        sSerial,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.sGetResetFTDIserialTemp_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for sGetResetFTDIserialTemp_FS: the string result travels inside Results
        /// for the typed args object to expose.
        /// </summary>
        private void OnsGetResetFTDIserialTemp_FSOperationCompleted(object arg) {
            // Without a subscriber the completion, success or error, is dropped.
            if ((this.sGetResetFTDIserialTemp_FSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed alongside Results, so a handler should check them
                // before reading the string.
                this.sGetResetFTDIserialTemp_FSCompleted(this, new sGetResetFTDIserialTemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/sGetLogDispTemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sGetLogDispTemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nRighe, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nRigheSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // nRighe and nRigheSpecified follow the same pattern as nCodUtente: when
            // nRigheSpecified is false, the nRighe element is omitted and the service receives no
            // value rather than 0. For example, nRighe = 50 with nRigheSpecified = false sends no
            // count at all, while nRighe = 0 with nRigheSpecified = true sends an explicit 0.
            object[] results = this.Invoke("sGetLogDispTemp_FS", new object[] {
                    sSerial,
                    cSecurityCode,
                    nRighe,
                    nRigheSpecified,
                    sUtente,
                    nCodUtente,
                    nCodUtenteSpecified});
            // Index 0 is the returned string, which may be null because the return element is
            // declared nullable.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sGetLogDispTemp_FSAsync(string sSerial, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Convenience overload that forwards with a null userState.
            this.sGetLogDispTemp_FSAsync(sSerial, cSecurityCode, nRighe, nRigheSpecified, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void sGetLogDispTemp_FSAsync(string sSerial, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // The callback is created on first use and then reused for every later
            // sGetLogDispTemp_FS asynchronous call.
            if ((this.sGetLogDispTemp_FSOperationCompleted == null)) {
                this.sGetLogDispTemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsGetLogDispTemp_FSOperationCompleted);
            }
            // Sends seven values in the blocking method's order. Because the library binds by
            // position, swapping nRighe and nRigheSpecified here would send wrong values without
            // any compile error.
            this.InvokeAsync("sGetLogDispTemp_FS", new object[] {
                        sSerial,
                        cSecurityCode,
                        nRighe,
                        nRigheSpecified,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.sGetLogDispTemp_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for sGetLogDispTemp_FS, reached from the cached callback for each
        /// asynchronous call.
        /// </summary>
        private void OnsGetLogDispTemp_FSOperationCompleted(object arg) {
            // No subscriber means the outcome is discarded.
            if ((this.sGetLogDispTemp_FSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data so handlers get a typed args object carrying the
                // same Results, Error, Cancelled flag and UserState.
                this.sGetLogDispTemp_FSCompleted(this, new sGetLogDispTemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/sGetLogKeyTemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sGetLogKeyTemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nRighe, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nRigheSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Same shape as sGetLogDispTemp_FS; only the operation name and SOAP action differ.
            // The same Specified rules apply to nRighe and nCodUtente.
            object[] results = this.Invoke("sGetLogKeyTemp_FS", new object[] {
                    sSerial,
                    cSecurityCode,
                    nRighe,
                    nRigheSpecified,
                    sUtente,
                    nCodUtente,
                    nCodUtenteSpecified});
            // The result is the string at index 0, or null when the service returns a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sGetLogKeyTemp_FSAsync(string sSerial, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Forwards with a null userState.
            this.sGetLogKeyTemp_FSAsync(sSerial, cSecurityCode, nRighe, nRigheSpecified, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void sGetLogKeyTemp_FSAsync(string sSerial, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // Caches the completion callback on the first asynchronous call of this operation.
            if ((this.sGetLogKeyTemp_FSOperationCompleted == null)) {
                this.sGetLogKeyTemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsGetLogKeyTemp_FSOperationCompleted);
            }
            // Argument order must stay aligned with the blocking sGetLogKeyTemp_FS signature.
            this.InvokeAsync("sGetLogKeyTemp_FS", new object[] {
                        sSerial,
                        cSecurityCode,
                        nRighe,
                        nRigheSpecified,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.sGetLogKeyTemp_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for sGetLogKeyTemp_FS.
        /// </summary>
        private void OnsGetLogKeyTemp_FSOperationCompleted(object arg) {
            // Results are dropped when nothing is subscribed.
            if ((this.sGetLogKeyTemp_FSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with Results, so handlers should inspect them before
                // reading the string.
                this.sGetLogKeyTemp_FSCompleted(this, new sGetLogKeyTemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/sGetLogSDtemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sGetLogSDtemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nRighe, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nRigheSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Another log query with the same seven-argument layout. nRigheSpecified and
            // nCodUtenteSpecified decide whether their numbers appear in the request.
            object[] results = this.Invoke("sGetLogSDtemp_FS", new object[] {
                    sSerial,
                    cSecurityCode,
                    nRighe,
                    nRigheSpecified,
                    sUtente,
                    nCodUtente,
                    nCodUtenteSpecified});
            // Returns the string at index 0, which can be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sGetLogSDtemp_FSAsync(string sSerial, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Forwards with a null userState.
            this.sGetLogSDtemp_FSAsync(sSerial, cSecurityCode, nRighe, nRigheSpecified, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void sGetLogSDtemp_FSAsync(string sSerial, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // Lazily creates and caches the callback shared by all sGetLogSDtemp_FS asynchronous
            // calls.
            if ((this.sGetLogSDtemp_FSOperationCompleted == null)) {
                this.sGetLogSDtemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsGetLogSDtemp_FSOperationCompleted);
            }
            // Same positional order as the blocking method; the call returns immediately.
            this.InvokeAsync("sGetLogSDtemp_FS", new object[] {
                        sSerial,
                        cSecurityCode,
                        nRighe,
                        nRigheSpecified,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.sGetLogSDtemp_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for sGetLogSDtemp_FS.
        /// </summary>
        private void OnsGetLogSDtemp_FSOperationCompleted(object arg) {
            // Without a subscriber the completion is silently lost.
            if ((this.sGetLogSDtemp_FSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the raw InvokeCompletedEventArgs fields.
                this.sGetLogSDtemp_FSCompleted(this, new sGetLogSDtemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/sGetLogFTDItemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sGetLogFTDItemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nRighe, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nRigheSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Same seven-argument layout and Specified handling as the other log queries.
            object[] results = this.Invoke("sGetLogFTDItemp_FS", new object[] {
                    sSerial,
                    cSecurityCode,
                    nRighe,
                    nRigheSpecified,
                    sUtente,
                    nCodUtente,
                    nCodUtenteSpecified});
            // Index 0 holds the nullable string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sGetLogFTDItemp_FSAsync(string sSerial, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Forwards with a null userState.
            this.sGetLogFTDItemp_FSAsync(sSerial, cSecurityCode, nRighe, nRigheSpecified, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void sGetLogFTDItemp_FSAsync(string sSerial, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // The callback is built once and reused for every sGetLogFTDItemp_FS asynchronous
            // call.
            if ((this.sGetLogFTDItemp_FSOperationCompleted == null)) {
                this.sGetLogFTDItemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsGetLogFTDItemp_FSOperationCompleted);
            }
            // Order must match the blocking signature, because binding is by position.
            this.InvokeAsync("sGetLogFTDItemp_FS", new object[] {
                        sSerial,
                        cSecurityCode,
                        nRighe,
                        nRigheSpecified,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.sGetLogFTDItemp_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for sGetLogFTDItemp_FS. Unlike the operations above, it delivers to the
        /// member named sGetLogFTDItemp_FSCompletedHandlers.
        /// </summary>
        private void OnsGetLogFTDItemp_FSOperationCompleted(object arg) {
            // Code that wants this operation's asynchronous result must subscribe through
            // sGetLogFTDItemp_FSCompletedHandlers; with nothing attached there, the outcome is
            // dropped.
            if ((this.sGetLogFTDItemp_FSCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through in the typed args object.
                this.sGetLogFTDItemp_FSCompletedHandlers(this, new sGetLogFTDItemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/sGetLogIPtemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sGetLogIPtemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sIP, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nRighe, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nRigheSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // The first argument is sIP instead of a serial. In the wrapped style, parameter names
            // become element names, so it is sent as the element sIP and renaming the parameter
            // would change the request.
            object[] results = this.Invoke("sGetLogIPtemp_FS", new object[] {
                    sIP,
                    cSecurityCode,
                    nRighe,
                    nRigheSpecified,
                    sUtente,
                    nCodUtente,
                    nCodUtenteSpecified});
            // Returns the nullable string at index 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sGetLogIPtemp_FSAsync(string sIP, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Forwards with a null userState.
            this.sGetLogIPtemp_FSAsync(sIP, cSecurityCode, nRighe, nRigheSpecified, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void sGetLogIPtemp_FSAsync(string sIP, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // Caches the completion callback on first use.
            if ((this.sGetLogIPtemp_FSOperationCompleted == null)) {
                this.sGetLogIPtemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsGetLogIPtemp_FSOperationCompleted);
            }
            // Sends sIP first, then the same six values as the other log queries.
            this.InvokeAsync("sGetLogIPtemp_FS", new object[] {
                        sIP,
                        cSecurityCode,
                        nRighe,
                        nRigheSpecified,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.sGetLogIPtemp_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for sGetLogIPtemp_FS, which delivers through
        /// sGetLogIPtemp_FSCompletedHandlers.
        /// </summary>
        private void OnsGetLogIPtemp_FSOperationCompleted(object arg) {
            // If sGetLogIPtemp_FSCompletedHandlers is null, the completion and any error are
            // discarded.
            if ((this.sGetLogIPtemp_FSCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args expose the string result together with Error and Cancelled.
                this.sGetLogIPtemp_FSCompletedHandlers(this, new sGetLogIPtemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/sGetLogClientTemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sGetLogClientTemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, int nRighe, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nRigheSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Keyed by sCodCli rather than a serial or IP. As with sIP, the parameter name becomes
            // the request element name.
            object[] results = this.Invoke("sGetLogClientTemp_FS", new object[] {
                    sCodCli,
                    cSecurityCode,
                    nRighe,
                    nRigheSpecified,
                    sUtente,
                    nCodUtente,
                    nCodUtenteSpecified});
            // Index 0 is the string result, null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sGetLogClientTemp_FSAsync(string sCodCli, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Forwards with a null userState.
            this.sGetLogClientTemp_FSAsync(sCodCli, cSecurityCode, nRighe, nRigheSpecified, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void sGetLogClientTemp_FSAsync(string sCodCli, string cSecurityCode, int nRighe, bool nRigheSpecified, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // The callback is created once per client instance for this operation.
            if ((this.sGetLogClientTemp_FSOperationCompleted == null)) {
                this.sGetLogClientTemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsGetLogClientTemp_FSOperationCompleted);
            }
            // Argument order must mirror the blocking sGetLogClientTemp_FS.
            this.InvokeAsync("sGetLogClientTemp_FS", new object[] {
                        sCodCli,
                        cSecurityCode,
                        nRighe,
                        nRigheSpecified,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.sGetLogClientTemp_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for sGetLogClientTemp_FS, delivered through
        /// sGetLogClientTemp_FSCompletedHandlers.
        /// </summary>
        private void OnsGetLogClientTemp_FSOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached, so the outcome is lost.
            if ((this.sGetLogClientTemp_FSCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion data on in the typed args object.
                this.sGetLogClientTemp_FSCompletedHandlers(this, new sGetLogClientTemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetTrasdataMasterClientFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DSFileFTP GetTrasdataMasterClientFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sTypeCen, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sFileName) {
            // This request carries no security code, user fields or Specified flags. All five
            // strings are nullable, so a null one is sent as a nil element rather than left out.
            object[] results = this.Invoke("GetTrasdataMasterClientFile", new object[] {
                    sSerialNumber,
                    sCodCli,
                    sSerialNumber2,
                    sTypeCen,
                    sFileName});
            // XmlSerializer rebuilds the DSFileFTP result from the response; a nil return element
            // yields null.
            return ((DSFileFTP)(results[0]));
        }
        
        /// <remarks/>
        public void GetTrasdataMasterClientFileAsync(string sSerialNumber, string sCodCli, string sSerialNumber2, string sTypeCen, string sFileName) {
            // Forwards with a null userState.
            this.GetTrasdataMasterClientFileAsync(sSerialNumber, sCodCli, sSerialNumber2, sTypeCen, sFileName, null);
        }
        
        /// <remarks/>
        public void GetTrasdataMasterClientFileAsync(string sSerialNumber, string sCodCli, string sSerialNumber2, string sTypeCen, string sFileName, object userState) {
            // Caches the completion callback on the first asynchronous call.
            if ((this.GetTrasdataMasterClientFileOperationCompleted == null)) {
                this.GetTrasdataMasterClientFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrasdataMasterClientFileOperationCompleted);
            }
            // The five strings keep the blocking method's order, with sSerialNumber first and
            // sSerialNumber2 third.
            this.InvokeAsync("GetTrasdataMasterClientFile", new object[] {
                        sSerialNumber,
                        sCodCli,
                        sSerialNumber2,
                        sTypeCen,
                        sFileName}, this.GetTrasdataMasterClientFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetTrasdataMasterClientFile, delivered through
        /// GetTrasdataMasterClientFileCompletedHandlers.
        /// </summary>
        private void OnGetTrasdataMasterClientFileOperationCompleted(object arg) {
            // With no handler attached, the DSFileFTP result or the error is discarded.
            if ((this.GetTrasdataMasterClientFileCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the DSFileFTP result inside Results, alongside Error and
                // Cancelled.
                this.GetTrasdataMasterClientFileCompletedHandlers(this, new GetTrasdataMasterClientFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetMyGeniusFamEnabled", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
        public DSMyGeniusFam[] GetMyGeniusFamEnabled([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Three strings only: client code, serial number and security code, in that order.
            object[] results = this.Invoke("GetMyGeniusFamEnabled", new object[] {
                    sCodCli,
                    sSerialNumber,
                    cSecurityCode});
            // The return is an XML array whose items belong to the data-contract namespace given
            // on the return attributes. A nil array comes back as null, so callers must check for
            // null before iterating.
            return ((DSMyGeniusFam[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMyGeniusFamEnabledAsync(string sCodCli, string sSerialNumber, string cSecurityCode) {
            // Forwards with a null userState.
            this.GetMyGeniusFamEnabledAsync(sCodCli, sSerialNumber, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void GetMyGeniusFamEnabledAsync(string sCodCli, string sSerialNumber, string cSecurityCode, object userState) {
            // Builds the completion callback once and reuses it.
            if ((this.GetMyGeniusFamEnabledOperationCompleted == null)) {
                this.GetMyGeniusFamEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyGeniusFamEnabledOperationCompleted);
            }
            // The argument order matches the blocking GetMyGeniusFamEnabled.
            this.InvokeAsync("GetMyGeniusFamEnabled", new object[] {
                        sCodCli,
                        sSerialNumber,
                        cSecurityCode}, this.GetMyGeniusFamEnabledOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetMyGeniusFamEnabled, delivered through
        /// GetMyGeniusFamEnabledCompletedHandlers.
        /// </summary>
        private void OnGetMyGeniusFamEnabledOperationCompleted(object arg) {
            // No handler means the array result is discarded.
            if ((this.GetMyGeniusFamEnabledCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the DSMyGeniusFam array for the typed args to expose.
                this.GetMyGeniusFamEnabledCompletedHandlers(this, new GetMyGeniusFamEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetMyGeniusDeviceList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
        public DSMyGeniusDevice[] GetMyGeniusDeviceList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Same three-string request as GetMyGeniusFamEnabled, sent under a different operation
            // name.
            object[] results = this.Invoke("GetMyGeniusDeviceList", new object[] {
                    sCodCli,
                    sSerialNumber,
                    cSecurityCode});
            // Returns the DSMyGeniusDevice array, which is null when the response array is nil.
            return ((DSMyGeniusDevice[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMyGeniusDeviceListAsync(string sCodCli, string sSerialNumber, string cSecurityCode) {
            // Forwards with a null userState.
            this.GetMyGeniusDeviceListAsync(sCodCli, sSerialNumber, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void GetMyGeniusDeviceListAsync(string sCodCli, string sSerialNumber, string cSecurityCode, object userState) {
            // Caches the completion callback on first use.
            if ((this.GetMyGeniusDeviceListOperationCompleted == null)) {
                this.GetMyGeniusDeviceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyGeniusDeviceListOperationCompleted);
            }
            // Positional order must match the blocking method.
            this.InvokeAsync("GetMyGeniusDeviceList", new object[] {
                        sCodCli,
                        sSerialNumber,
                        cSecurityCode}, this.GetMyGeniusDeviceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetMyGeniusDeviceList, delivered through
        /// GetMyGeniusDeviceListCompletedHandlers.
        /// </summary>
        private void OnGetMyGeniusDeviceListOperationCompleted(object arg) {
            // Without a subscriber the device list and any error are dropped.
            if ((this.GetMyGeniusDeviceListCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the array from Results together with Error and Cancelled.
                this.GetMyGeniusDeviceListCompletedHandlers(this, new GetMyGeniusDeviceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetMyGeniusDeviceInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DSMyGeniusDevice GetMyGeniusDeviceInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Adds sSerialKey as the second value, between sCodCli and sSerialNumber. That
            // position must be kept, because binding is by order.
            object[] results = this.Invoke("GetMyGeniusDeviceInfo", new object[] {
                    sCodCli,
                    sSerialKey,
                    sSerialNumber,
                    cSecurityCode});
            // A single DSMyGeniusDevice, null when the response element is nil.
            return ((DSMyGeniusDevice)(results[0]));
        }
        
        /// <remarks/>
        public void GetMyGeniusDeviceInfoAsync(string sCodCli, string sSerialKey, string sSerialNumber, string cSecurityCode) {
            // Forwards with a null userState.
            this.GetMyGeniusDeviceInfoAsync(sCodCli, sSerialKey, sSerialNumber, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void GetMyGeniusDeviceInfoAsync(string sCodCli, string sSerialKey, string sSerialNumber, string cSecurityCode, object userState) {
            // Creates the completion callback once per client instance for this operation.
            if ((this.GetMyGeniusDeviceInfoOperationCompleted == null)) {
                this.GetMyGeniusDeviceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyGeniusDeviceInfoOperationCompleted);
            }
            // Four strings, in the blocking method's order.
            this.InvokeAsync("GetMyGeniusDeviceInfo", new object[] {
                        sCodCli,
                        sSerialKey,
                        sSerialNumber,
                        cSecurityCode}, this.GetMyGeniusDeviceInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetMyGeniusDeviceInfo, delivered through
        /// GetMyGeniusDeviceInfoCompletedHandlers.
        /// </summary>
        private void OnGetMyGeniusDeviceInfoOperationCompleted(object arg) {
            // With nothing attached, the device record or error is discarded.
            if ((this.GetMyGeniusDeviceInfoCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the DSMyGeniusDevice in Results, with Error and Cancelled
                // for the handler to check first.
                this.GetMyGeniusDeviceInfoCompletedHandlers(this, new GetMyGeniusDeviceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
