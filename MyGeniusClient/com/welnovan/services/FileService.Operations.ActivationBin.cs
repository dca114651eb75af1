/*
 * Wraps a set of SOAP operations of a remote file web service so that callers can run them as
 * ordinary methods, either blocking or through completion events. Each blocking method hands its
 * arguments to the base class Invoke. Invoke looks the operation up by its name string, writes the
 * arguments as literal, wrapped document elements and returns the response values as an object
 * array, which the method then unboxes. Each operation that has Async overloads sends the same
 * argument array through InvokeAsync with a lazily created SendOrPostCallback, and that callback
 * repackages the base class completion data into a typed event args object for the operation's
 * handler member. An optional value parameter travels with a companion Specified flag that decides
 * whether its element is written, and a boolean result comes back with its own Specified flag.
 */
namespace MyGeniusClient.com.welnovan.services {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GeniusABLImported2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GeniusABLImported2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, int nTicket, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nTicketSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Status, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, out bool GeniusABLImported2Result, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool GeniusABLImported2ResultSpecified) {
            // Invoke finds the operation by this name among this class's SOAP methods and maps the
            // array to that method's parameters by position, so the string and the element order
            // must stay in step with the signature above. nTicketSpecified is marked XmlIgnore and
            // is never written itself. Under the XmlSerializer Specified convention, passing false
            // leaves the nTicket element out of the request instead of sending 0. A SOAP fault or
            // a transport failure comes out of this call as an exception, so the method exits
            // before either out parameter is set.
            object[] results = this.Invoke("GeniusABLImported2", new object[] {
                        SerialNumber,
                        nTicket,
                        nTicketSpecified,
                        Status,
                        cSecurityCode});
            // The operation returns void, so the results array holds only the out values in
            // declaration order. Index 0 is the boolean result and index 1 is its Specified flag,
            // not a return value.
            GeniusABLImported2Result = ((bool)(results[0]));
            // A false flag means the response carried no result element, and
            // GeniusABLImported2Result is then just the default false. Callers need this flag to
            // tell a real false answer from an absent one.
            GeniusABLImported2ResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void GeniusABLImported2Async(string SerialNumber, int nTicket, bool nTicketSpecified, string Status, string cSecurityCode) {
            // A null userState means the completion event carries no caller token, so overlapping
            // GeniusABLImported2 calls cannot be told apart in the handler.
            this.GeniusABLImported2Async(SerialNumber, nTicket, nTicketSpecified, Status, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void GeniusABLImported2Async(string SerialNumber, int nTicket, bool nTicketSpecified, string Status, string cSecurityCode, object userState) {
            // The callback is created on first use and kept in a field, so later calls reuse one
            // delegate. The check is not locked, so two first calls on different threads may each
            // assign one, and both target the same handler method.
            if ((this.GeniusABLImported2OperationCompleted == null)) {
                // The delegate is bound to this instance, so every completion routes back through
                // OnGeniusABLImported2OperationCompleted on the same proxy object.
                this.GeniusABLImported2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeniusABLImported2OperationCompleted);
            }
            // InvokeAsync returns at once. The response, or any error, reaches the callback later,
            // posted through the synchronization context that was current when the call started,
            // so a UI caller gets the event on its own thread. The same name lookup and positional
            // mapping as in the blocking call apply, so the attributes on GeniusABLImported2 also
            // shape this request.
            this.InvokeAsync("GeniusABLImported2", new object[] {
                        SerialNumber,
                        nTicket,
                        nTicketSpecified,
                        Status,
                        cSecurityCode}, this.GeniusABLImported2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each finished asynchronous GeniusABLImported2 call and turns the untyped
        /// completion data from the base class into the operation's typed event arguments.
        /// </summary>
        private void OnGeniusABLImported2OperationCompleted(object arg) {
            // With no handler on GeniusABLImported2CompletedHandlers, the outcome of the call, including any error, is dropped
            // without notice.
            if ((this.GeniusABLImported2CompletedHandlers != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is what this
                // cast expects.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged, so a handler must check
                // Error and Cancelled itself before relying on the raw Results array. When the
                // call succeeds, that array holds the result at index 0 and its Specified flag at
                // index 1.
                this.GeniusABLImported2CompletedHandlers(this, new GeniusABLImported2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/MyGeniusABLImported", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MyGeniusABLImported([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string StatusABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, out bool MyGeniusABLImportedResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool MyGeniusABLImportedResultSpecified) {
            // Four string elements are sent in this order. Each is nullable, so a null argument is
            // written as an element marked nil rather than left out. As in the other operations,
            // the name string must match the method that carries the SoapDocumentMethod attribute.
            object[] results = this.Invoke("MyGeniusABLImported", new object[] {
                        SerialNumber,
                        CodMan,
                        StatusABL,
                        cSecurityCode});
            // Index 0 is the first out value because the operation returns void. The result and
            // its Specified companion come back in declaration order.
            MyGeniusABLImportedResult = ((bool)(results[0]));
            // When this flag is false, the service sent no result element and
            // MyGeniusABLImportedResult is only the default false.
            MyGeniusABLImportedResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void MyGeniusABLImportedAsync(string SerialNumber, string CodMan, string StatusABL, string cSecurityCode) {
            // Delegates to the userState overload with null, so overlapping calls cannot be told
            // apart by a token.
            this.MyGeniusABLImportedAsync(SerialNumber, CodMan, StatusABL, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void MyGeniusABLImportedAsync(string SerialNumber, string CodMan, string StatusABL, string cSecurityCode, object userState) {
            // The completion delegate is created once per proxy instance and reused for every
            // later MyGeniusABLImported call.
            if ((this.MyGeniusABLImportedOperationCompleted == null)) {
                // Binds the callback to this instance's completion method, which raises the typed
                // event.
                this.MyGeniusABLImportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMyGeniusABLImportedOperationCompleted);
            }
            // The argument order matches the blocking MyGeniusABLImported signature, because the
            // array is mapped to that signature by position. Reordering either side sends values
            // under the wrong element names.
            this.InvokeAsync("MyGeniusABLImported", new object[] {
                        SerialNumber,
                        CodMan,
                        StatusABL,
                        cSecurityCode}, this.MyGeniusABLImportedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when a MyGeniusABLImported call finishes, whether it succeeded, failed or was
        /// cancelled, and forwards the outcome as typed event arguments.
        /// </summary>
        private void OnMyGeniusABLImportedOperationCompleted(object arg) {
            // Results are delivered through MyGeniusABLImportedCompletedHandlers only. Subscribing to any other event field does not
            // catch this operation.
            if ((this.MyGeniusABLImportedCompletedHandlers != null)) {
                // This is the standard completion payload that InvokeAsync passes to its callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed through as is. On success its positions 0 and 1
                // hold the boolean result and its Specified flag, as in the blocking call.
                this.MyGeniusABLImportedCompletedHandlers(this, new MyGeniusABLImportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetFPClientKeys", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DSClientInfo GetFPClientKeys([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CodManager, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string CodClient, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Only three elements are sent, with no Specified companion, because every parameter
            // is a string that can simply be null. The order CodManager, CodClient, cSecurityCode
            // must match the signature.
            object[] results = this.Invoke("GetFPClientKeys", new object[] {
                        CodManager,
                        CodClient,
                        cSecurityCode});
            // This operation has a return value, so it sits at index 0. The return element is
            // nullable, so a nil response yields null here, and callers must check it before using
            // the DSClientInfo.
            return ((DSClientInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetFPClientKeysAsync(string CodManager, string CodClient, string cSecurityCode) {
            // Uses a null userState, so the completion event carries no caller token.
            this.GetFPClientKeysAsync(CodManager, CodClient, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void GetFPClientKeysAsync(string CodManager, string CodClient, string cSecurityCode, object userState) {
            // Creates the completion delegate on first use. Later GetFPClientKeys calls reuse the
            // stored one.
            if ((this.GetFPClientKeysOperationCompleted == null)) {
                // The delegate targets this instance's OnGetFPClientKeysOperationCompleted.
                this.GetFPClientKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFPClientKeysOperationCompleted);
            }
            // The three strings are sent in the same positional order as in the blocking
            // GetFPClientKeys call, whose attributes also govern this request.
            this.InvokeAsync("GetFPClientKeys", new object[] {
                        CodManager,
                        CodClient,
                        cSecurityCode}, this.GetFPClientKeysOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns each finished GetFPClientKeys call into GetFPClientKeysCompletedEventArgs for
        /// subscribed handlers.
        /// </summary>
        private void OnGetFPClientKeysOperationCompleted(object arg) {
            // Results are delivered through GetFPClientKeysCompletedHandlers. With no handler, the returned DSClientInfo is
            // discarded.
            if ((this.GetFPClientKeysCompletedHandlers != null)) {
                // Casts to the completion payload that InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When the call succeeds, Results index 0 carries the returned DSClientInfo, which
                // may be null if the service answered nil. Error and Cancelled are forwarded for
                // the handler to check first.
                this.GetFPClientKeysCompletedHandlers(this, new GetFPClientKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetFlashPointActivation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetFlashPointActivation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, int nDevice, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nDeviceSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Worked example: with nDevice = 3 and nDeviceSpecified = true, the request carries an
            // nDevice element of 3. With nDeviceSpecified = false, nDevice is not written at all,
            // so the 3 is ignored. The strings sSerialNumber and cSecurityCode are sent as nil
            // when null.
            object[] results = this.Invoke("GetFlashPointActivation", new object[] {
                        sSerialNumber,
                        nDevice,
                        nDeviceSpecified,
                        cSecurityCode});
            // The return value is at index 0 and is declared nullable, so this string can be null
            // as well as empty.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFlashPointActivationAsync(string sSerialNumber, int nDevice, bool nDeviceSpecified, string cSecurityCode) {
            // Forwards with a null userState. The nDevice and Specified pair is passed through
            // unchanged.
            this.GetFlashPointActivationAsync(sSerialNumber, nDevice, nDeviceSpecified, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void GetFlashPointActivationAsync(string sSerialNumber, int nDevice, bool nDeviceSpecified, string cSecurityCode, object userState) {
            // Lazily creates the completion delegate for GetFlashPointActivation and keeps it for
            // reuse.
            if ((this.GetFlashPointActivationOperationCompleted == null)) {
                // Bound to this proxy's completion method for this operation.
                this.GetFlashPointActivationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFlashPointActivationOperationCompleted);
            }
            // The four values follow the blocking signature by position, including the
            // nDeviceSpecified flag, which controls whether nDevice is written.
            this.InvokeAsync("GetFlashPointActivation", new object[] {
                        sSerialNumber,
                        nDevice,
                        nDeviceSpecified,
                        cSecurityCode}, this.GetFlashPointActivationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GetFlashPointActivation call ends and raises the typed
        /// completion event if a handler exists.
        /// </summary>
        private void OnGetFlashPointActivationOperationCompleted(object arg) {
            // Results are delivered through GetFlashPointActivationCompletedHandlers.
            if ((this.GetFlashPointActivationCompletedHandlers != null)) {
                // Casts to the payload that InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, index 0 of Results is the returned string, possibly null. Error,
                // Cancelled and UserState pass through untouched.
                this.GetFlashPointActivationCompletedHandlers(this, new GetFlashPointActivationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetFlashPointActivation_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetFlashPointActivation_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, int nDevice, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nDeviceSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // There are seven values but only five data elements, because nDeviceSpecified and
            // nCodUtenteSpecified are never written themselves. Example: nCodUtente = 12 with
            // nCodUtenteSpecified = false sends no nCodUtente element, while sUtente is still
            // sent, as nil if it is null.
            object[] results = this.Invoke("GetFlashPointActivation_FS", new object[] {
                        sSerialNumber,
                        nDevice,
                        nDeviceSpecified,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // The string return value sits at index 0 and may be null, because the return element
            // is nullable.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFlashPointActivation_FSAsync(string sSerialNumber, int nDevice, bool nDeviceSpecified, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Passes a null userState to the full overload. Both Specified flags travel unchanged.
            this.GetFlashPointActivation_FSAsync(sSerialNumber, nDevice, nDeviceSpecified, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void GetFlashPointActivation_FSAsync(string sSerialNumber, int nDevice, bool nDeviceSpecified, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // The completion delegate for GetFlashPointActivation_FS is created on the first
            // asynchronous call only.
            if ((this.GetFlashPointActivation_FSOperationCompleted == null)) {
                // Binds the delegate to this instance's completion method.
                this.GetFlashPointActivation_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFlashPointActivation_FSOperationCompleted);
            }
            // The positional order must mirror the blocking GetFlashPointActivation_FS signature,
            // with each Specified flag directly after the value it governs.
            this.InvokeAsync("GetFlashPointActivation_FS", new object[] {
                        sSerialNumber,
                        nDevice,
                        nDeviceSpecified,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.GetFlashPointActivation_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per finished asynchronous GetFlashPointActivation_FS call, whatever its
        /// outcome.
        /// </summary>
        private void OnGetFlashPointActivation_FSOperationCompleted(object arg) {
            // Results are delivered through GetFlashPointActivation_FSCompletedHandlers.
            if ((this.GetFlashPointActivation_FSCompletedHandlers != null)) {
                // Casts to the completion payload that InvokeAsync passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results, error, cancel state and userState are wrapped into the
                // operation's typed event arguments without change.
                this.GetFlashPointActivation_FSCompletedHandlers(this, new GetFlashPointActivation_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetBinDS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetBinDS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sNomeProg, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Three string elements are sent, each written as nil when null, so there are no
            // Specified flags to set.
            object[] results = this.Invoke("GetBinDS", new object[] {
                        sSerialNumber,
                        sNomeProg,
                        cSecurityCode});
            // A nil return element gives null here rather than an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBinDSAsync(string sSerialNumber, string sNomeProg, string cSecurityCode) {
            // Forwards with a null userState, so the handler gets no token to match this call.
            this.GetBinDSAsync(sSerialNumber, sNomeProg, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void GetBinDSAsync(string sSerialNumber, string sNomeProg, string cSecurityCode, object userState) {
            // The callback for GetBinDS is created once per proxy and reused afterwards.
            if ((this.GetBinDSOperationCompleted == null)) {
                // The delegate points at this instance's GetBinDS completion method.
                this.GetBinDSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBinDSOperationCompleted);
            }
            // The argument order sSerialNumber, sNomeProg, cSecurityCode must match the blocking
            // GetBinDS signature.
            this.InvokeAsync("GetBinDS", new object[] {
                        sSerialNumber,
                        sNomeProg,
                        cSecurityCode}, this.GetBinDSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GetBinDS call ends and passes its outcome on to the handler
        /// member.
        /// </summary>
        private void OnGetBinDSOperationCompleted(object arg) {
            // Results are delivered through GetBinDSCompletedHandlers.
            if ((this.GetBinDSCompletedHandlers != null)) {
                // Casts to the base class completion payload.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, Results index 0 is the string from the service. Handlers should
                // check Error and Cancelled first.
                this.GetBinDSCompletedHandlers(this, new GetBinDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetBinDS_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetBinDS_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, int nChiave, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nChiaveSpecified, bool bPrimaInst, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bPrimaInstSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // There are ten values but at most seven data elements, because the three Specified
            // flags are never written. Example: bPrimaInst = true with bPrimaInstSpecified = false
            // sends no bPrimaInst element at all, which is not the same as sending false. With
            // nChiaveSpecified = true, nChiave is sent even when it is 0.
            object[] results = this.Invoke("GetBinDS_FS", new object[] {
                        sCodCli,
                        sSerialNumber,
                        nChiave,
                        nChiaveSpecified,
                        bPrimaInst,
                        bPrimaInstSpecified,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // The string result at index 0 may be null, because the return element is nullable.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBinDS_FSAsync(string sCodCli, string sSerialNumber, int nChiave, bool nChiaveSpecified, bool bPrimaInst, bool bPrimaInstSpecified, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Passes every value and Specified flag through and adds a null userState.
            this.GetBinDS_FSAsync(sCodCli, sSerialNumber, nChiave, nChiaveSpecified, bPrimaInst, bPrimaInstSpecified, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void GetBinDS_FSAsync(string sCodCli, string sSerialNumber, int nChiave, bool nChiaveSpecified, bool bPrimaInst, bool bPrimaInstSpecified, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // Creates the GetBinDS_FS completion delegate on first use only.
            if ((this.GetBinDS_FSOperationCompleted == null)) {
                // The delegate is bound to this instance.
                this.GetBinDS_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBinDS_FSOperationCompleted);
            }
            // This ten-value array is mapped by position onto the blocking GetBinDS_FS parameters,
            // so any change there must be repeated here in the same order.
            this.InvokeAsync("GetBinDS_FS", new object[] {
                        sCodCli,
                        sSerialNumber,
                        nChiave,
                        nChiaveSpecified,
                        bPrimaInst,
                        bPrimaInstSpecified,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.GetBinDS_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers each finished asynchronous GetBinDS_FS call as typed event arguments.
        /// </summary>
        private void OnGetBinDS_FSOperationCompleted(object arg) {
            // Results are delivered through GetBinDS_FSCompletedHandlers.
            if ((this.GetBinDS_FSCompletedHandlers != null)) {
                // Casts to the payload that InvokeAsync provides.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as received.
                this.GetBinDS_FSCompletedHandlers(this, new GetBinDS_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetBinRapidBike_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetBinRapidBike_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodDealer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Seven values give six data elements, because nCodUtenteSpecified only decides
            // whether nCodUtente is written. The five strings are always written, as nil when
            // null.
            object[] results = this.Invoke("GetBinRapidBike_FS", new object[] {
                        sCodCli,
                        sCodDealer,
                        sSerialNumber,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // Returns the string at index 0, which is null when the service answers nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBinRapidBike_FSAsync(string sCodCli, string sCodDealer, string sSerialNumber, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Forwards with a null userState to the full overload.
            this.GetBinRapidBike_FSAsync(sCodCli, sCodDealer, sSerialNumber, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void GetBinRapidBike_FSAsync(string sCodCli, string sCodDealer, string sSerialNumber, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // The GetBinRapidBike_FS callback is created lazily and kept for later calls.
            if ((this.GetBinRapidBike_FSOperationCompleted == null)) {
                // Bound to this instance's completion method.
                this.GetBinRapidBike_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBinRapidBike_FSOperationCompleted);
            }
            // Same positional order as the blocking GetBinRapidBike_FS call, ending with
            // nCodUtente and its flag.
            this.InvokeAsync("GetBinRapidBike_FS", new object[] {
                        sCodCli,
                        sCodDealer,
                        sSerialNumber,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.GetBinRapidBike_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous GetBinRapidBike_FS call.
        /// </summary>
        private void OnGetBinRapidBike_FSOperationCompleted(object arg) {
            // Results are delivered through GetBinRapidBike_FSCompletedHandlers.
            if ((this.GetBinRapidBike_FSCompletedHandlers != null)) {
                // Casts to the completion payload from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in GetBinRapidBike_FSCompletedEventArgs. On success the
                // returned string is at Results index 0.
                this.GetBinRapidBike_FSCompletedHandlers(this, new GetBinRapidBike_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/BinDSimported", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BinDSimported([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sNomeProg, int nBinID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nBinIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, out bool BinDSimportedResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool BinDSimportedResultSpecified) {
            // Six data elements are sent. nBinIDSpecified decides whether nBinID is written, so
            // nBinID = 0 with the flag false sends nothing for it. A fault surfaces as an
            // exception before the out values are set.
            object[] results = this.Invoke("BinDSimported", new object[] {
                        sCodCli,
                        sSerialNumber,
                        sNomeProg,
                        nBinID,
                        nBinIDSpecified,
                        sStatus,
                        cSecurityCode});
            // A void operation, so index 0 is the first out value, the boolean result.
            BinDSimportedResult = ((bool)(results[0]));
            // A false flag here means no result element came back, and BinDSimportedResult is then
            // only the default false.
            BinDSimportedResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void BinDSimportedAsync(string sCodCli, string sSerialNumber, string sNomeProg, int nBinID, bool nBinIDSpecified, string sStatus, string cSecurityCode) {
            // Uses a null userState, so overlapping BinDSimported calls are indistinguishable in
            // the handler.
            this.BinDSimportedAsync(sCodCli, sSerialNumber, sNomeProg, nBinID, nBinIDSpecified, sStatus, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void BinDSimportedAsync(string sCodCli, string sSerialNumber, string sNomeProg, int nBinID, bool nBinIDSpecified, string sStatus, string cSecurityCode, object userState) {
            // The completion delegate is created once and reused for every later BinDSimported
            // call on this proxy.
            if ((this.BinDSimportedOperationCompleted == null)) {
                // Bound to this instance's completion method.
                this.BinDSimportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBinDSimportedOperationCompleted);
            }
            // Argument order must match the blocking BinDSimported signature exactly, because
            // mapping is by position.
            this.InvokeAsync("BinDSimported", new object[] {
                        sCodCli,
                        sSerialNumber,
                        sNomeProg,
                        nBinID,
                        nBinIDSpecified,
                        sStatus,
                        cSecurityCode}, this.BinDSimportedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of each asynchronous BinDSimported call, including errors and
        /// cancellation.
        /// </summary>
        private void OnBinDSimportedOperationCompleted(object arg) {
            // Results are delivered through BinDSimportedCompletedHandlers.
            if ((this.BinDSimportedCompletedHandlers != null)) {
                // Casts to the payload that InvokeAsync passes.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, the raw Results array holds the boolean result at index 0 and its
                // Specified flag at index 1.
                this.BinDSimportedCompletedHandlers(this, new BinDSimportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/BinRaceImported", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BinRaceImported([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, int nNumKey, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nNumKeySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sNomeProg, int nBinID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nBinIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, out bool BinRaceImportedResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool BinRaceImportedResultSpecified) {
            // Nine values carry seven data elements and two flags. Example: nNumKey = 5 with
            // nNumKeySpecified = true is sent, while nBinID with nBinIDSpecified = false is left
            // out. Each flag governs only the value just before it.
            object[] results = this.Invoke("BinRaceImported", new object[] {
                        sCodCli,
                        sSerialNumber,
                        nNumKey,
                        nNumKeySpecified,
                        sNomeProg,
                        nBinID,
                        nBinIDSpecified,
                        sStatus,
                        cSecurityCode});
            // The operation is void, so the boolean result comes first in the out values.
            BinRaceImportedResult = ((bool)(results[0]));
            // False means the service omitted the result element, and BinRaceImportedResult then
            // holds the default false.
            BinRaceImportedResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void BinRaceImportedAsync(string sCodCli, string sSerialNumber, int nNumKey, bool nNumKeySpecified, string sNomeProg, int nBinID, bool nBinIDSpecified, string sStatus, string cSecurityCode) {
            // Adds a null userState and passes both value and flag pairs through unchanged.
            this.BinRaceImportedAsync(sCodCli, sSerialNumber, nNumKey, nNumKeySpecified, sNomeProg, nBinID, nBinIDSpecified, sStatus, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void BinRaceImportedAsync(string sCodCli, string sSerialNumber, int nNumKey, bool nNumKeySpecified, string sNomeProg, int nBinID, bool nBinIDSpecified, string sStatus, string cSecurityCode, object userState) {
            // The BinRaceImported completion delegate is created on first use.
            if ((this.BinRaceImportedOperationCompleted == null)) {
                // The delegate targets this instance's completion method.
                this.BinRaceImportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBinRaceImportedOperationCompleted);
            }
            // The array is mapped by position onto the blocking BinRaceImported parameters, so the
            // two Specified flags must stay right after nNumKey and nBinID.
            this.InvokeAsync("BinRaceImported", new object[] {
                        sCodCli,
                        sSerialNumber,
                        nNumKey,
                        nNumKeySpecified,
                        sNomeProg,
                        nBinID,
                        nBinIDSpecified,
                        sStatus,
                        cSecurityCode}, this.BinRaceImportedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous BinRaceImported call ends and raises the typed event if anyone
        /// subscribed.
        /// </summary>
        private void OnBinRaceImportedOperationCompleted(object arg) {
            // Results are delivered through BinRaceImportedCompletedHandlers.
            if ((this.BinRaceImportedCompletedHandlers != null)) {
                // Casts to the completion payload from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go into
                // BinRaceImportedCompletedEventArgs unchanged.
                this.BinRaceImportedCompletedHandlers(this, new BinRaceImportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetBinRace", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetBinRace(int nCustSpin, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCustSpinSpecified, int nNumKey, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nNumKeySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sNomeProg, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Unlike the other operations, the integer pairs come first. Of the seven values, only
            // five can become elements, because nCustSpinSpecified and nNumKeySpecified decide
            // whether nCustSpin and nNumKey are written.
            object[] results = this.Invoke("GetBinRace", new object[] {
                        nCustSpin,
                        nCustSpinSpecified,
                        nNumKey,
                        nNumKeySpecified,
                        sSerialNumber,
                        sNomeProg,
                        cSecurityCode});
            // The string result at index 0 may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBinRaceAsync(int nCustSpin, bool nCustSpinSpecified, int nNumKey, bool nNumKeySpecified, string sSerialNumber, string sNomeProg, string cSecurityCode) {
            // Forwards with a null userState.
            this.GetBinRaceAsync(nCustSpin, nCustSpinSpecified, nNumKey, nNumKeySpecified, sSerialNumber, sNomeProg, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void GetBinRaceAsync(int nCustSpin, bool nCustSpinSpecified, int nNumKey, bool nNumKeySpecified, string sSerialNumber, string sNomeProg, string cSecurityCode, object userState) {
            // Creates the GetBinRace completion delegate once per proxy.
            if ((this.GetBinRaceOperationCompleted == null)) {
                // Bound to this instance's completion method.
                this.GetBinRaceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBinRaceOperationCompleted);
            }
            // Keeps the blocking GetBinRace order, integers and their flags first, because mapping
            // is positional.
            this.InvokeAsync("GetBinRace", new object[] {
                        nCustSpin,
                        nCustSpinSpecified,
                        nNumKey,
                        nNumKeySpecified,
                        sSerialNumber,
                        sNomeProg,
                        cSecurityCode}, this.GetBinRaceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous GetBinRace call.
        /// </summary>
        private void OnGetBinRaceOperationCompleted(object arg) {
            // Results are delivered through GetBinRaceCompletedHandlers.
            if ((this.GetBinRaceCompletedHandlers != null)) {
                // Casts to the payload from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, Results index 0 is the returned string, and handlers must check
                // Error and Cancelled first.
                this.GetBinRaceCompletedHandlers(this, new GetBinRaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetBinRace_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetBinRace_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, int nChiave, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nChiaveSpecified, bool bResetContrTemp, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bResetContrTempSpecified, bool bAggForzDB, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bAggForzDBSpecified, bool bResetAllarmeChiave, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bResetAllarmeChiaveSpecified, bool bSbloccAggDB, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bSbloccAggDBSpecified, bool bCambioCodCli, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bCambioCodCliSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Eighteen values carry eleven data elements and seven flags, each flag directly after
            // the value it governs. Example: bAggForzDB = true with bAggForzDBSpecified = false
            // sends no bAggForzDB element, so the service never sees true. Setting
            // bResetContrTempSpecified = true with bResetContrTemp = false sends an explicit
            // false.
            object[] results = this.Invoke("GetBinRace_FS", new object[] {
                        sCodCli,
                        sSerialNumber,
                        nChiave,
                        nChiaveSpecified,
                        bResetContrTemp,
                        bResetContrTempSpecified,
                        bAggForzDB,
                        bAggForzDBSpecified,
                        bResetAllarmeChiave,
                        bResetAllarmeChiaveSpecified,
                        bSbloccAggDB,
                        bSbloccAggDBSpecified,
                        bCambioCodCli,
                        bCambioCodCliSpecified,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // Returns the string at index 0, which is null when the response element is nil.
            return ((string)(results[0]));
        }
    }
}
