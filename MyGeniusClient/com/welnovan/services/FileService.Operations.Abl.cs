/*
 * Wraps the SOAP operations of a file web service as client methods on FileService, which inherits
 * its request plumbing from SoapHttpClientProtocol. Each operation appears in three forms: a
 * blocking method that calls Invoke and unpacks the returned object array, a pair of Async
 * overloads that start InvokeAsync with a delegate kept in a field, and a private handler that
 * turns the base class's completion data into a typed event args object and raises the matching
 * Completed event. The operation name string and the argument array order must match the
 * attributed synchronous method, because the base class maps array slots onto that method's
 * parameters by position.
 */
namespace MyGeniusClient.com.welnovan.services {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetMyGeniusABL_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetMyGeniusABL_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodFam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Invoke blocks until the reply arrives, and a SOAP fault comes back as an exception
            // thrown from here. The base class looks up the SOAP action, namespaces and parameter
            // mapping by this name, so it must equal the C# method name. nCodUtenteSpecified
            // follows the XmlSerializer Specified convention: when it is false, no nCodUtente
            // element is written, whatever nCodUtente holds.
            object[] results = this.Invoke("GetMyGeniusABL_FS", new object[] {
                        sCodMan,
                        sCodFam,
                        sSerialNumber,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // Slot 0 holds the wrapped return value. With IsNullable=true, a nil element in the
            // reply arrives here as a null string, so callers must handle null as well as text.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetMyGeniusABL_FSAsync(string sCodMan, string sCodFam, string sSerialNumber, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // This overload passes null as userState, so the completion args report a null
            // UserState and this call carries no token of its own.
            this.GetMyGeniusABL_FSAsync(sCodMan, sCodFam, sSerialNumber, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void GetMyGeniusABL_FSAsync(string sCodMan, string sCodFam, string sSerialNumber, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // The callback delegate is created once, on the first asynchronous call, and stored in
            // the field. Every later call reuses that delegate.
            if ((this.GetMyGeniusABL_FSOperationCompleted == null)) {
                // Binds the stored delegate to the private handler below, which the base class
                // calls back when the request finishes, fails or is cancelled.
                this.GetMyGeniusABL_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyGeniusABL_FSOperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted through the synchronization
            // context captured for this operation, so a call started on a UI thread gets its event
            // back on that thread. userState travels unchanged into the completion args.
            this.InvokeAsync("GetMyGeniusABL_FS", new object[] {
                        sCodMan,
                        sCodFam,
                        sSerialNumber,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.GetMyGeniusABL_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous GetMyGeniusABL_FS call and receives the base
        /// class's completion data as a plain object.
        /// </summary>
        private void OnGetMyGeniusABL_FSOperationCompleted(object arg) {
            // When GetMyGeniusABL_FSCompleted is null, nothing is raised. The results, and any Error of the finished call,
            // are dropped unobserved.
            if ((this.GetMyGeniusABL_FSCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, the error, the cancel flag and the caller's state are
                // passed unchanged into the typed args, so subscribers read the string reply
                // through that object.
                this.GetMyGeniusABL_FSCompleted(this, new GetMyGeniusABL_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/CheckMyGeniusDevice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CheckMyGeniusDevice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Five nullable strings go out in this exact order. Because each one is marked
            // IsNullable=true, a null argument is sent as an element with xsi:nil rather than
            // being left out.
            object[] results = this.Invoke("CheckMyGeniusDevice", new object[] {
                        sCodMan,
                        sSerialNumber,
                        sSerialNumber2,
                        sSerialNumber3,
                        cSecurityCode});
            // The device check reply is a single string in slot 0, and it is null when the service
            // returns a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckMyGeniusDeviceAsync(string sCodMan, string sSerialNumber, string sSerialNumber2, string sSerialNumber3, string cSecurityCode) {
            // Delegates with a null userState, so the event args for this call carry no caller
            // token.
            this.CheckMyGeniusDeviceAsync(sCodMan, sSerialNumber, sSerialNumber2, sSerialNumber3, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void CheckMyGeniusDeviceAsync(string sCodMan, string sSerialNumber, string sSerialNumber2, string sSerialNumber3, string cSecurityCode, object userState) {
            // The completion delegate is created lazily and then shared by every
            // CheckMyGeniusDevice async call made through this proxy instance.
            if ((this.CheckMyGeniusDeviceOperationCompleted == null)) {
                this.CheckMyGeniusDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckMyGeniusDeviceOperationCompleted);
            }
            // The array order must mirror the synchronous signature above: manufacturer code,
            // three serial numbers, then the security code. If two of these strings are swapped,
            // the code still compiles but the values go out under the wrong element names.
            this.InvokeAsync("CheckMyGeniusDevice", new object[] {
                        sCodMan,
                        sSerialNumber,
                        sSerialNumber2,
                        sSerialNumber3,
                        cSecurityCode}, this.CheckMyGeniusDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this with the outcome of one CheckMyGeniusDevice request.
        /// </summary>
        private void OnCheckMyGeniusDeviceOperationCompleted(object arg) {
            // When CheckMyGeniusDeviceCompleted is null, the outcome, including any Error, is discarded.
            if ((this.CheckMyGeniusDeviceCompleted != null)) {
                // The InvokeCompletedEventArgs cast gives access to Results, which the plain
                // object argument does not expose.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the outcome as CheckMyGeniusDeviceCompletedEventArgs so subscribers
                // get a type tied to this operation.
                this.CheckMyGeniusDeviceCompleted(this, new CheckMyGeniusDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/RegMyGeniusDevice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RegMyGeniusDevice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS) {
            // The security code comes fourth here, after the three serial numbers, and GOS comes
            // last. This order differs from CheckMyGeniusDevice, which puts a manufacturer code
            // first.
            object[] results = this.Invoke("RegMyGeniusDevice", new object[] {
                        sSerialNumber,
                        sSerialNumber2,
                        sSerialNumber3,
                        cSecurityCode,
                        GOS});
            // Returns the registration reply string from slot 0, or null for a nil reply element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RegMyGeniusDeviceAsync(string sSerialNumber, string sSerialNumber2, string sSerialNumber3, string cSecurityCode, string GOS) {
            // Starts the registration without a user state object.
            this.RegMyGeniusDeviceAsync(sSerialNumber, sSerialNumber2, sSerialNumber3, cSecurityCode, GOS, null);
        }
        
        /// <remarks/>
        public void RegMyGeniusDeviceAsync(string sSerialNumber, string sSerialNumber2, string sSerialNumber3, string cSecurityCode, string GOS, object userState) {
            // The callback field is filled only when empty, so repeated registrations do not
            // allocate new delegates.
            if ((this.RegMyGeniusDeviceOperationCompleted == null)) {
                this.RegMyGeniusDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegMyGeniusDeviceOperationCompleted);
            }
            // Sends the same five values as the blocking RegMyGeniusDevice, in the same order, and
            // attaches the caller's state.
            this.InvokeAsync("RegMyGeniusDevice", new object[] {
                        sSerialNumber,
                        sSerialNumber2,
                        sSerialNumber3,
                        cSecurityCode,
                        GOS}, this.RegMyGeniusDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for RegMyGeniusDevice, posted by the base class once the request
        /// ends.
        /// </summary>
        private void OnRegMyGeniusDeviceOperationCompleted(object arg) {
            // When RegMyGeniusDeviceCompleted is null, the registration outcome and any Error are not observed.
            if ((this.RegMyGeniusDeviceCompleted != null)) {
                // Casts to the base completion type to reach the results array and the error.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the raw results, so the reply string stays inside the
                // results array until a subscriber reads it.
                this.RegMyGeniusDeviceCompleted(this, new RegMyGeniusDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/TrasdataABLImported", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TrasdataABLImported([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, int nTicket, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nTicketSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Status, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, out bool TrasdataABLImportedResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool TrasdataABLImportedResultSpecified) {
            // nTicketSpecified must be true for nTicket to reach the server. For example, nTicket
            // = 42 with nTicketSpecified = false sends no ticket element at all. The Specified
            // flag itself is never sent, because it is marked XmlIgnore.
            object[] results = this.Invoke("TrasdataABLImported", new object[] {
                        SerialNumber,
                        nTicket,
                        nTicketSpecified,
                        Status,
                        cSecurityCode});
            // The method returns void, so the response values arrive as out parameters: slot 0 is
            // the boolean result, unboxed here.
            TrasdataABLImportedResult = ((bool)(results[0]));
            // Slot 1 records whether the reply actually contained the result element. When it is
            // false, TrasdataABLImportedResult is just the bool default, false, and is not an
            // answer from the service.
            TrasdataABLImportedResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void TrasdataABLImportedAsync(string SerialNumber, int nTicket, bool nTicketSpecified, string Status, string cSecurityCode) {
            // Shortcut overload that passes a null userState.
            this.TrasdataABLImportedAsync(SerialNumber, nTicket, nTicketSpecified, Status, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void TrasdataABLImportedAsync(string SerialNumber, int nTicket, bool nTicketSpecified, string Status, string cSecurityCode, object userState) {
            // Lazily creates the completion delegate and keeps it in the field so it is reused
            // across calls.
            if ((this.TrasdataABLImportedOperationCompleted == null)) {
                this.TrasdataABLImportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrasdataABLImportedOperationCompleted);
            }
            // The argument list matches the blocking method's inputs only. The two out values do
            // not appear here and come back inside the completion results instead.
            this.InvokeAsync("TrasdataABLImported", new object[] {
                        SerialNumber,
                        nTicket,
                        nTicketSpecified,
                        Status,
                        cSecurityCode}, this.TrasdataABLImportedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of an asynchronous TrasdataABLImported call.
        /// </summary>
        private void OnTrasdataABLImportedOperationCompleted(object arg) {
            // When TrasdataABLImportedCompleted is null, the boolean reply and its Specified flag are lost.
            if ((this.TrasdataABLImportedCompleted != null)) {
                // The base class passes InvokeCompletedEventArgs here, and the cast exposes its
                // Results array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results here holds both out values in the same order as the synchronous method:
                // the boolean first, then its Specified flag.
                this.TrasdataABLImportedCompleted(this, new TrasdataABLImportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/FlashPointTrasdataABLImported", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FlashPointTrasdataABLImported([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, int nTicket, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nTicketSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Status, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, out bool FlashPointTrasdataABLImportedResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool FlashPointTrasdataABLImportedResultSpecified) {
            // Same argument shape as TrasdataABLImported, but it targets the
            // FlashPointTrasdataABLImported action, so the service can tell the two reports apart
            // only by the operation name.
            object[] results = this.Invoke("FlashPointTrasdataABLImported", new object[] {
                        SerialNumber,
                        nTicket,
                        nTicketSpecified,
                        Status,
                        cSecurityCode});
            // Unboxes the boolean result from slot 0 of the response.
            FlashPointTrasdataABLImportedResult = ((bool)(results[0]));
            // A false value in slot 1 means the result element was missing from the reply, so the
            // result above carries no information from the service.
            FlashPointTrasdataABLImportedResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void FlashPointTrasdataABLImportedAsync(string SerialNumber, int nTicket, bool nTicketSpecified, string Status, string cSecurityCode) {
            // Passes a null userState, leaving the caller with no state to match in the completion
            // event.
            this.FlashPointTrasdataABLImportedAsync(SerialNumber, nTicket, nTicketSpecified, Status, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void FlashPointTrasdataABLImportedAsync(string SerialNumber, int nTicket, bool nTicketSpecified, string Status, string cSecurityCode, object userState) {
            // The shared delegate for this operation is built on first use and kept for later
            // calls.
            if ((this.FlashPointTrasdataABLImportedOperationCompleted == null)) {
                this.FlashPointTrasdataABLImportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFlashPointTrasdataABLImportedOperationCompleted);
            }
            // Inputs are queued in the same positional order as the synchronous
            // FlashPointTrasdataABLImported signature.
            this.InvokeAsync("FlashPointTrasdataABLImported", new object[] {
                        SerialNumber,
                        nTicket,
                        nTicketSpecified,
                        Status,
                        cSecurityCode}, this.FlashPointTrasdataABLImportedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for a finished FlashPointTrasdataABLImported request.
        /// </summary>
        private void OnFlashPointTrasdataABLImportedOperationCompleted(object arg) {
            // When FlashPointTrasdataABLImportedCompleted is null, nothing reports whether the import status was accepted.
            if ((this.FlashPointTrasdataABLImportedCompleted != null)) {
                // The cast is needed to reach Results, Error and Cancelled on the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards both out values, the result and its presence flag, inside Results to
                // the typed event args.
                this.FlashPointTrasdataABLImportedCompleted(this, new FlashPointTrasdataABLImportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/FlashPointGeniusABLImported", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FlashPointGeniusABLImported([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, int nTicket, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nTicketSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Status, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, out bool FlashPointGeniusABLImportedResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool FlashPointGeniusABLImportedResultSpecified) {
            // Same five inputs as the other two import reports. The ticket is sent only when
            // nTicketSpecified is true.
            object[] results = this.Invoke("FlashPointGeniusABLImported", new object[] {
                        SerialNumber,
                        nTicket,
                        nTicketSpecified,
                        Status,
                        cSecurityCode});
            // Slot 0 of the reply is the boolean acknowledgement.
            FlashPointGeniusABLImportedResult = ((bool)(results[0]));
            // Slot 1 tells whether that acknowledgement was present in the response at all.
            FlashPointGeniusABLImportedResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void FlashPointGeniusABLImportedAsync(string SerialNumber, int nTicket, bool nTicketSpecified, string Status, string cSecurityCode) {
            // Starts the asynchronous report with no user state.
            this.FlashPointGeniusABLImportedAsync(SerialNumber, nTicket, nTicketSpecified, Status, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void FlashPointGeniusABLImportedAsync(string SerialNumber, int nTicket, bool nTicketSpecified, string Status, string cSecurityCode, object userState) {
            // The callback field is initialised lazily and then reused for every call.
            if ((this.FlashPointGeniusABLImportedOperationCompleted == null)) {
                this.FlashPointGeniusABLImportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFlashPointGeniusABLImportedOperationCompleted);
            }
            // The order of inputs must stay in step with the attributed synchronous method,
            // because the base class maps them by position.
            this.InvokeAsync("FlashPointGeniusABLImported", new object[] {
                        SerialNumber,
                        nTicket,
                        nTicketSpecified,
                        Status,
                        cSecurityCode}, this.FlashPointGeniusABLImportedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of FlashPointGeniusABLImported on the context that started the call.
        /// </summary>
        private void OnFlashPointGeniusABLImportedOperationCompleted(object arg) {
            // When FlashPointGeniusABLImportedCompleted is null, the completion and any Error are discarded.
            if ((this.FlashPointGeniusABLImportedCompleted != null)) {
                // Gives typed access to the base class's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the event args type specific to this operation before
                // raising the event.
                this.FlashPointGeniusABLImportedCompleted(this, new FlashPointGeniusABLImportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusABL2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusABL2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL) {
            // The smallest request in this group: only the serial number and the current value are
            // sent, with no security code.
            object[] results = this.Invoke("GetGeniusABL2", new object[] {
                        SerialNumber,
                        ActualABL});
            // Returns the reply string, which is null when the service answers with a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetGeniusABL2Async(string SerialNumber, string ActualABL) {
            // Null userState variant of GetGeniusABL2Async.
            this.GetGeniusABL2Async(SerialNumber, ActualABL, null);
        }
        
        /// <remarks/>
        public void GetGeniusABL2Async(string SerialNumber, string ActualABL, object userState) {
            // Creates the completion delegate only once and keeps it for reuse.
            if ((this.GetGeniusABL2OperationCompleted == null)) {
                this.GetGeniusABL2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusABL2OperationCompleted);
            }
            // Two-slot argument array in the same order as the blocking GetGeniusABL2.
            this.InvokeAsync("GetGeniusABL2", new object[] {
                        SerialNumber,
                        ActualABL}, this.GetGeniusABL2OperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class posts to this handler once a GetGeniusABL2 request ends.
        /// </summary>
        private void OnGetGeniusABL2OperationCompleted(object arg) {
            // When GetGeniusABL2Completed is null, the fetched text is never delivered.
            if ((this.GetGeniusABL2Completed != null)) {
                // Casts the posted object to the base completion type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results unchanged, so slot 0 still holds the reply string inside the
                // typed args.
                this.GetGeniusABL2Completed(this, new GetGeniusABL2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusABL3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusABL3([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Adds cSecurityCode as the third element, after the serial number and the current
            // value.
            object[] results = this.Invoke("GetGeniusABL3", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode});
            // Slot 0 holds the nullable string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetGeniusABL3Async(string SerialNumber, string ActualABL, string cSecurityCode) {
            // Forwards to the state-taking overload with userState set to null.
            this.GetGeniusABL3Async(SerialNumber, ActualABL, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void GetGeniusABL3Async(string SerialNumber, string ActualABL, string cSecurityCode, object userState) {
            // Lazy, one-time setup of the callback delegate for GetGeniusABL3.
            if ((this.GetGeniusABL3OperationCompleted == null)) {
                this.GetGeniusABL3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusABL3OperationCompleted);
            }
            // Keep this order identical to the synchronous GetGeniusABL3 parameters: serial
            // number, current value, security code.
            this.InvokeAsync("GetGeniusABL3", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode}, this.GetGeniusABL3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetGeniusABL3.
        /// </summary>
        private void OnGetGeniusABL3OperationCompleted(object arg) {
            // When GetGeniusABL3Completed is null, the result and any Error are dropped.
            if ((this.GetGeniusABL3Completed != null)) {
                // The completion data reaches this handler typed as object and is cast back here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the GetGeniusABL3 event with the raw results, error, cancel flag and
                // caller state.
                this.GetGeniusABL3Completed(this, new GetGeniusABL3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusABL4", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusABL4([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2) {
            // The second serial number comes after the security code here, unlike
            // CheckMyGeniusDevice, where all serial numbers come before it. Since every slot is a
            // string, a misordered array fails silently rather than at compile time.
            object[] results = this.Invoke("GetGeniusABL4", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2});
            // Returns slot 0 as a string, which may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetGeniusABL4Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2) {
            // Convenience overload with a null user state.
            this.GetGeniusABL4Async(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, null);
        }
        
        /// <remarks/>
        public void GetGeniusABL4Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, object userState) {
            // The delegate is stored on first use and shared by every later GetGeniusABL4 async
            // call.
            if ((this.GetGeniusABL4OperationCompleted == null)) {
                this.GetGeniusABL4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusABL4OperationCompleted);
            }
            // The positional order follows GetGeniusABL4 exactly: serial, current value, security
            // code, second serial.
            this.InvokeAsync("GetGeniusABL4", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2}, this.GetGeniusABL4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class when a GetGeniusABL4 request finishes.
        /// </summary>
        private void OnGetGeniusABL4OperationCompleted(object arg) {
            // When GetGeniusABL4Completed is null, nothing receives the outcome.
            if ((this.GetGeniusABL4Completed != null)) {
                // The cast exposes the fields the typed event args need.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetGeniusABL4CompletedEventArgs from the base completion data and raises
                // the event.
                this.GetGeniusABL4Completed(this, new GetGeniusABL4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusABL5", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusABL5([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3) {
            // Extends GetGeniusABL4 with a third serial number in the last slot. The first four
            // positions keep the same order.
            object[] results = this.Invoke("GetGeniusABL5", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3});
            // The string reply sits in slot 0, and it is null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetGeniusABL5Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3) {
            // Uses a null userState.
            this.GetGeniusABL5Async(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, null);
        }
        
        /// <remarks/>
        public void GetGeniusABL5Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, object userState) {
            // Creates the shared completion delegate if no call has done so yet.
            if ((this.GetGeniusABL5OperationCompleted == null)) {
                this.GetGeniusABL5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusABL5OperationCompleted);
            }
            // Five arguments in the same order as the synchronous GetGeniusABL5.
            this.InvokeAsync("GetGeniusABL5", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3}, this.GetGeniusABL5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback that finishes an asynchronous GetGeniusABL5 call.
        /// </summary>
        private void OnGetGeniusABL5OperationCompleted(object arg) {
            // When GetGeniusABL5Completed is null, the completion is ignored.
            if ((this.GetGeniusABL5Completed != null)) {
                // Converts the posted object to InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome through unchanged to the typed event args.
                this.GetGeniusABL5Completed(this, new GetGeniusABL5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusABL8", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusABL8([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Prog) {
            // Seven slots. GOS is sixth and Prog seventh, after the three serial numbers and the
            // security code. Null strings go out as nil elements.
            object[] results = this.Invoke("GetGeniusABL8", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS,
                        Prog});
            // Returns the string from slot 0, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetGeniusABL8Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS, string Prog) {
            // Null-state shortcut for GetGeniusABL8Async.
            this.GetGeniusABL8Async(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, GOS, Prog, null);
        }
        
        /// <remarks/>
        public void GetGeniusABL8Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS, string Prog, object userState) {
            // The callback field is set once and then reused.
            if ((this.GetGeniusABL8OperationCompleted == null)) {
                this.GetGeniusABL8OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusABL8OperationCompleted);
            }
            // Mirrors the seven-parameter order of GetGeniusABL8, including GOS before Prog.
            this.InvokeAsync("GetGeniusABL8", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS,
                        Prog}, this.GetGeniusABL8OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetGeniusABL8.
        /// </summary>
        private void OnGetGeniusABL8OperationCompleted(object arg) {
            // When GetGeniusABL8Completed is null, the result and any Error go unobserved.
            if ((this.GetGeniusABL8Completed != null)) {
                // The cast to the base completion type lets the handler read Results and Error.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetGeniusABL8Completed with the typed args built from the base completion
                // data.
                this.GetGeniusABL8Completed(this, new GetGeniusABL8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetTrasdataABL8", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetTrasdataABL8([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TOS, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Prog) {
            // Same seven-slot layout as GetGeniusABL8, except the sixth element is named TOS
            // instead of GOS. The element name comes from the parameter name, so renaming it
            // changes what the service receives.
            object[] results = this.Invoke("GetTrasdataABL8", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        TOS,
                        Prog});
            // Slot 0 carries the nullable string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTrasdataABL8Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string TOS, string Prog) {
            // Starts GetTrasdataABL8 asynchronously with no user state.
            this.GetTrasdataABL8Async(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, TOS, Prog, null);
        }
        
        /// <remarks/>
        public void GetTrasdataABL8Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string TOS, string Prog, object userState) {
            // The completion delegate is built lazily and kept for later calls.
            if ((this.GetTrasdataABL8OperationCompleted == null)) {
                this.GetTrasdataABL8OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrasdataABL8OperationCompleted);
            }
            // Argument order matches GetTrasdataABL8, with TOS in the sixth position.
            this.InvokeAsync("GetTrasdataABL8", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        TOS,
                        Prog}, this.GetTrasdataABL8OperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this when a GetTrasdataABL8 request completes.
        /// </summary>
        private void OnGetTrasdataABL8OperationCompleted(object arg) {
            // When GetTrasdataABL8Completed is null, the fetched text is never delivered.
            if ((this.GetTrasdataABL8Completed != null)) {
                // Recovers the InvokeCompletedEventArgs from the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event with the raw outcome.
                this.GetTrasdataABL8Completed(this, new GetTrasdataABL8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusABL_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusABL_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Same shape as GetMyGeniusABL_FS without the manufacturer and family codes.
            // nCodUtente is sent only when nCodUtenteSpecified is true; for example, nCodUtente =
            // 0 with the flag false sends no user-code element.
            object[] results = this.Invoke("GetGeniusABL_FS", new object[] {
                        sSerialNumber,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // The reply string is taken from slot 0 and may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetGeniusABL_FSAsync(string sSerialNumber, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Passes null for userState.
            this.GetGeniusABL_FSAsync(sSerialNumber, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <remarks/>
        public void GetGeniusABL_FSAsync(string sSerialNumber, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // Lazily creates the completion delegate and stores it for reuse.
            if ((this.GetGeniusABL_FSOperationCompleted == null)) {
                this.GetGeniusABL_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusABL_FSOperationCompleted);
            }
            // Keeps the five inputs in the synchronous method's order, with the Specified flag
            // right after nCodUtente.
            this.InvokeAsync("GetGeniusABL_FS", new object[] {
                        sSerialNumber,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.GetGeniusABL_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of an asynchronous GetGeniusABL_FS call.
        /// </summary>
        private void OnGetGeniusABL_FSOperationCompleted(object arg) {
            // When GetGeniusABL_FSCompleted is null, the outcome and any Error are dropped.
            if ((this.GetGeniusABL_FSCompleted != null)) {
                // The cast makes Results, Error, Cancelled and UserState available.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetGeniusABL_FSCompleted, passing the base completion data through
                // unchanged.
                this.GetGeniusABL_FSCompleted(this, new GetGeniusABL_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
