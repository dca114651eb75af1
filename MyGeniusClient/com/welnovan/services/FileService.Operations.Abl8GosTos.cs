/*
 * Client-side proxy calls to a set of remote SOAP operations over HTTP, each offered both as a
 * blocking method and as an event-based asynchronous method. A blocking method packs its
 * arguments, in declared order, into an object array for Invoke, which serializes them as child
 * elements of one wrapper element, sends the request, and returns the decoded response values as
 * an array that the method unpacks into its result. An asynchronous method lazily creates a
 * per-operation SendOrPostCallback field, then hands it to InvokeAsync with the same argument
 * array and an optional user state. When the call ends, that callback wraps the outcome in an
 * operation-specific event-args object and raises the matching completion event. The callback
 * fields and events are instance state shared by every call of the same operation on one proxy
 * object.
 */
#pragma warning disable 1591

namespace MyGeniusClient.com.welnovan.services {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// With wrapped literal binding, the request is one element named after the operation, and
        /// each parameter becomes a child element named exactly after the parameter. Renaming or
        /// reordering a parameter therefore changes the XML the server receives. IsNullable=true
        /// sends a null string as an element marked nil instead of leaving it out, and lets a nil
        /// response element come back as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetMyGeniusABL8", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetMyGeniusABL8([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Prog) {
            // Invoke locates this method's parameter mapping by the name passed here and reads the
            // array by position. The array must list every parameter in the declared order, or
            // values land in the wrong elements. A SOAP fault from the server surfaces as a
            // SoapException thrown from this call, and transport failures surface as a
            // WebException.
            object[] results = this.Invoke("GetMyGeniusABL8", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS,
                        Prog});
            // The first slot of the results holds the decoded return element. Because the return
            // is nillable, callers can receive null as well as an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so the completion event's UserState is null. Two
        /// overlapping calls made through this overload cannot be told apart inside the handler.
        /// </summary>
        public void GetMyGeniusABL8Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS, string Prog) {
            this.GetMyGeniusABL8Async(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, GOS, Prog, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The outcome arrives later through the
        /// completion callback, and userState is carried through untouched so a handler can match a
        /// result to the call that started it.
        /// </summary>
        public void GetMyGeniusABL8Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS, string Prog, object userState) {
            // The callback delegate is built once per proxy and reused for every later call of
            // this operation. It holds no per-call data, because that travels in userState.
            if ((this.GetMyGeniusABL8OperationCompleted == null)) {
                this.GetMyGeniusABL8OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyGeniusABL8OperationCompleted);
            }
            // InvokeAsync captures the synchronization context current at this moment and posts
            // the callback through it. In a UI application the completion event therefore runs on
            // the thread that started the call, not on a worker thread.
            this.InvokeAsync("GetMyGeniusABL8", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS,
                        Prog}, this.GetMyGeniusABL8OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous call, whether it succeeded, failed or was
        /// cancelled, and receives the completion data InvokeAsync produced.
        /// </summary>
        private void OnGetMyGeniusABL8OperationCompleted(object arg) {
            // When no handler is attached, nothing is raised. The returned string, or any error,
            // is then not observed by anyone.
            if ((this.GetMyGeniusABL8Completed != null)) {
                // The cast holds because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array, the Error, the cancellation flag and the caller's state
                // are copied into the typed event-args. A handler should check Error and Cancelled
                // before relying on the result.
                this.GetMyGeniusABL8Completed(this, new GetMyGeniusABL8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Besides the strings, this operation takes an int that cannot itself be null. Its paired
        /// flag is excluded from the XML by XmlIgnore and, by the serializer's Specified
        /// convention, decides whether the int element is written at all. For example, nCodUtente =
        /// 7 with nCodUtenteSpecified = false sends no nCodUtente element, while the same value
        /// with the flag true sends it as 7.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetMyGeniusABL8_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetMyGeniusABL8_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodMan, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodFam, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // The Specified flag still goes into the array even though it never appears on the
            // wire. Invoke maps the array by position to every parameter, ignored ones included,
            // and the serializer reads the flag from that slot.
            object[] results = this.Invoke("GetMyGeniusABL8_FS", new object[] {
                        sSerialNumber,
                        sCodMan,
                        sCodFam,
                        GOS,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // The string result is taken from the first slot exactly as for the other
            // string-returning operations. A nil response yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same null-state forwarding as the other convenience overloads. Callers must still pass
        /// the int and its Specified flag explicitly, because this overload has no defaults for
        /// them.
        /// </summary>
        public void GetMyGeniusABL8_FSAsync(string sSerialNumber, string sCodMan, string sCodFam, string GOS, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            this.GetMyGeniusABL8_FSAsync(sSerialNumber, sCodMan, sCodFam, GOS, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }
        
        /// <summary>
        /// Queues the request with the same eight-slot array as the blocking form. Forgetting to
        /// set nCodUtenteSpecified to true here silently drops the int from the request.
        /// </summary>
        public void GetMyGeniusABL8_FSAsync(string sSerialNumber, string sCodMan, string sCodFam, string GOS, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // Created lazily so that a proxy which never calls this operation asynchronously never
            // allocates the delegate.
            if ((this.GetMyGeniusABL8_FSOperationCompleted == null)) {
                this.GetMyGeniusABL8_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyGeniusABL8_FSOperationCompleted);
            }
            // The order here must stay identical to the blocking call's array and to the method's
            // parameter list. The flag sits last, directly after the int it controls.
            this.InvokeAsync("GetMyGeniusABL8_FS", new object[] {
                        sSerialNumber,
                        sCodMan,
                        sCodFam,
                        GOS,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.GetMyGeniusABL8_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the eight-argument operation above. It mirrors the other handlers
        /// but builds its own event-args type.
        /// </summary>
        private void OnGetMyGeniusABL8_FSOperationCompleted(object arg) {
            // Without subscribers the outcome is dropped, so attach the handler before starting
            // the call.
            if ((this.GetMyGeniusABL8_FSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy instance, which lets one handler
                // serve several proxies.
                this.GetMyGeniusABL8_FSCompleted(this, new GetMyGeniusABL8_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The int and its Specified flag sit between the strings rather than at the end, so
        /// positional order matters more here. Swapping GOS with one of the serial-number strings
        /// would still compile but would send each value under the other's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusABL8_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusABL8_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3) {
            // Slots follow the declared order: serial number, code, user string, int, flag, GOS,
            // then the two extra serial numbers. The flag slot is read by the serializer and not
            // written as an element.
            object[] results = this.Invoke("GetGeniusABL8_FS", new object[] {
                        sSerialNumber,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified,
                        GOS,
                        SerialNumber2,
                        SerialNumber3});
            // Returns the first response slot as a string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so handlers see UserState null for calls started here.
        /// </summary>
        public void GetGeniusABL8_FSAsync(string sSerialNumber, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, string GOS, string SerialNumber2, string SerialNumber3) {
            this.GetGeniusABL8_FSAsync(sSerialNumber, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, GOS, SerialNumber2, SerialNumber3, null);
        }
        
        /// <summary>
        /// Queues the eight-argument request without blocking. The result is delivered later
        /// through the completion event on the starting context.
        /// </summary>
        public void GetGeniusABL8_FSAsync(string sSerialNumber, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, string GOS, string SerialNumber2, string SerialNumber3, object userState) {
            // Reuses the delegate on later calls, since it carries no call-specific data.
            if ((this.GetGeniusABL8_FSOperationCompleted == null)) {
                this.GetGeniusABL8_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusABL8_FSOperationCompleted);
            }
            // The array must match the blocking version slot for slot. Both versions share one
            // parameter mapping keyed by the operation name.
            this.InvokeAsync("GetGeniusABL8_FS", new object[] {
                        sSerialNumber,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified,
                        GOS,
                        SerialNumber2,
                        SerialNumber3}, this.GetGeniusABL8_FSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion data for this operation into its typed event-args and raises
        /// the event.
        /// </summary>
        private void OnGetGeniusABL8_FSOperationCompleted(object arg) {
            // No subscriber means the result and any error go unobserved.
            if ((this.GetGeniusABL8_FSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over unchanged, with no
                // reading of the result at this point.
                this.GetGeniusABL8_FSCompleted(this, new GetGeniusABL8_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes six nillable strings: a serial number, ActualABL, a code, two further serial
        /// numbers and GOS. The same signature is shared by GetGeniusGOStest, GetGeniusInfo and,
        /// with File in place of ActualABL, GetGeniusSpecialFile. Only the action and wrapper
        /// element name decide which server operation runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusGOS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusGOS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS) {
            // Six slots in declared order. A null in any slot is sent as a nil element, not
            // omitted.
            object[] results = this.Invoke("GetGeniusGOS", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS});
            // First response slot cast to string. A missing or nil element gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null state, so overlapping calls through this overload share an indistinguishable
        /// UserState.
        /// </summary>
        public void GetGeniusGOSAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS) {
            this.GetGeniusGOSAsync(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, GOS, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once. The string result comes back inside the
        /// completion event's Results.
        /// </summary>
        public void GetGeniusGOSAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS, object userState) {
            // Built on first use and then kept for the proxy's lifetime.
            if ((this.GetGeniusGOSOperationCompleted == null)) {
                this.GetGeniusGOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusGOSOperationCompleted);
            }
            // The argument order matches the blocking method so that both produce the same request
            // body.
            this.InvokeAsync("GetGeniusGOS", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS}, this.GetGeniusGOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the six-string operation, raising its typed event.
        /// </summary>
        private void OnGetGeniusGOSOperationCompleted(object arg) {
            // Skipped entirely when no handler is attached.
            if ((this.GetGeniusGOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the outcome into the operation's own event-args type so handlers get a
                // typed view of the result.
                this.GetGeniusGOSCompleted(this, new GetGeniusGOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as the six-string form but with a fourth serial number, placed just before GOS. The
        /// request therefore carries seven child elements, and an extra SerialNumber4 element
        /// appears between SerialNumber3 and GOS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusGOS2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusGOS2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS) {
            // Seven slots: SerialNumber4 must stay in the sixth position and GOS in the seventh,
            // matching the parameter list.
            object[] results = this.Invoke("GetGeniusGOS2", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        SerialNumber4,
                        GOS});
            // Returns the first slot as a string, null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null state, leaving handlers unable to tell concurrent calls apart.
        /// </summary>
        public void GetGeniusGOS2Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string SerialNumber4, string GOS) {
            this.GetGeniusGOS2Async(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, SerialNumber4, GOS, null);
        }
        
        /// <summary>
        /// Queues the seven-argument request. The outcome is reported through the completion event
        /// raised on the starting context.
        /// </summary>
        public void GetGeniusGOS2Async(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string SerialNumber4, string GOS, object userState) {
            // One delegate per proxy for this operation, created on the first asynchronous call.
            if ((this.GetGeniusGOS2OperationCompleted == null)) {
                this.GetGeniusGOS2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusGOS2OperationCompleted);
            }
            // Must match the blocking method's seven-slot order.
            this.InvokeAsync("GetGeniusGOS2", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        SerialNumber4,
                        GOS}, this.GetGeniusGOS2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds this operation's event-args from the completion data and raises the event.
        /// </summary>
        private void OnGetGeniusGOS2OperationCompleted(object arg) {
            // No event is raised when nothing is subscribed, so the outcome is lost.
            if ((this.GetGeniusGOS2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is the proxy, and the state is the object passed when the call was
                // started.
                this.GetGeniusGOS2Completed(this, new GetGeniusGOS2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identical in parameters and return type to GetGeniusGOS. The request differs only in the
        /// action header and wrapper element name, so switching between the two changes which
        /// server operation handles the same six values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusGOStest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusGOStest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS) {
            // Same six-slot layout as GetGeniusGOS, in the same order.
            object[] results = this.Invoke("GetGeniusGOStest", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS});
            // Returns the first slot as a string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload, matching the pattern of the other operations.
        /// </summary>
        public void GetGeniusGOStestAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS) {
            this.GetGeniusGOStestAsync(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, GOS, null);
        }
        
        /// <summary>
        /// Non-blocking form of the variant above. Its completion is delivered through its own
        /// event, separate from GetGeniusGOS's.
        /// </summary>
        public void GetGeniusGOStestAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS, object userState) {
            // The delegate is lazily created and kept for later calls.
            if ((this.GetGeniusGOStestOperationCompleted == null)) {
                this.GetGeniusGOStestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusGOStestOperationCompleted);
            }
            // Argument order mirrors the blocking version.
            this.InvokeAsync("GetGeniusGOStest", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS}, this.GetGeniusGOStestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the variant's own completion event, so handlers attached to GetGeniusGOS's event
        /// never see these results.
        /// </summary>
        private void OnGetGeniusGOStestOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.GetGeniusGOStestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw completion data through to the typed event-args.
                this.GetGeniusGOStestCompleted(this, new GetGeniusGOStestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same six-string layout as GetGeniusGOS, except the last parameter is TOS
        /// instead of GOS. The element name sent is therefore TOS, and a server expecting GOS would
        /// not bind it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetTrasdataTOS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetTrasdataTOS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TOS) {
            // Six slots, with TOS last.
            object[] results = this.Invoke("GetTrasdataTOS", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        TOS});
            // First response slot as a string, possibly null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetTrasdataTOSAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string TOS) {
            this.GetTrasdataTOSAsync(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, TOS, null);
        }
        
        /// <summary>
        /// Queues the TOS request and returns immediately. The result arrives through the
        /// completion event.
        /// </summary>
        public void GetTrasdataTOSAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string TOS, object userState) {
            // Created once per proxy on first asynchronous use.
            if ((this.GetTrasdataTOSOperationCompleted == null)) {
                this.GetTrasdataTOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrasdataTOSOperationCompleted);
            }
            // Slot order matches the blocking method.
            this.InvokeAsync("GetTrasdataTOS", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        TOS}, this.GetTrasdataTOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the TOS operation.
        /// </summary>
        private void OnGetTrasdataTOSOperationCompleted(object arg) {
            // Without a subscriber the outcome is discarded.
            if ((this.GetTrasdataTOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState in the operation's typed args.
                this.GetTrasdataTOSCompleted(this, new GetTrasdataTOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature as GetTrasdataTOS. Only the action and wrapper element name differ, so
        /// the two reach different server operations with identical values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetTrasdataTOStest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetTrasdataTOStest([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TOS) {
            // Same six-slot layout as GetTrasdataTOS.
            object[] results = this.Invoke("GetTrasdataTOStest", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        TOS});
            // Returns the first slot as a string, null for nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state convenience overload.
        /// </summary>
        public void GetTrasdataTOStestAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string TOS) {
            this.GetTrasdataTOStestAsync(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, TOS, null);
        }
        
        /// <summary>
        /// Non-blocking form, reported through its own completion event separate from
        /// GetTrasdataTOS's.
        /// </summary>
        public void GetTrasdataTOStestAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string TOS, object userState) {
            // Delegate built lazily and reused.
            if ((this.GetTrasdataTOStestOperationCompleted == null)) {
                this.GetTrasdataTOStestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrasdataTOStestOperationCompleted);
            }
            // Must match the blocking order, with TOS last.
            this.InvokeAsync("GetTrasdataTOStest", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        TOS}, this.GetTrasdataTOStestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises this variant's completion event.
        /// </summary>
        private void OnGetTrasdataTOStestOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.GetTrasdataTOStestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the completion data unchanged to the typed event-args.
                this.GetTrasdataTOStestCompleted(this, new GetTrasdataTOStestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing directly. The response yields a bool and its Specified flag, exposed as
        /// out parameters. Because a bool cannot be null, the flag is how the response reports
        /// whether the result element was present at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetGeniusInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS, out bool GetGeniusInfoResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool GetGeniusInfoResultSpecified) {
            // Only the six inputs are sent. The out parameters are not part of the request and
            // come back in the results array.
            object[] results = this.Invoke("GetGeniusInfo", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS});
            // The first response slot is the bool result, filled by the serializer from the result
            // element.
            GetGeniusInfoResult = ((bool)(results[0]));
            // The second slot is the Specified flag. For example, a response without the result
            // element gives false in both slots, so GetGeniusInfoResult false with
            // GetGeniusInfoResultSpecified false means "not reported", not a real false.
            GetGeniusInfoResultSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Null-state overload. The asynchronous forms expose both bools through the event args
        /// rather than out parameters.
        /// </summary>
        public void GetGeniusInfoAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS) {
            this.GetGeniusInfoAsync(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, GOS, null);
        }
        
        /// <summary>
        /// Queues the request without blocking. Both response values reach the handler inside the
        /// completion event's Results array.
        /// </summary>
        public void GetGeniusInfoAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS, object userState) {
            // Lazily created delegate, reused by later calls.
            if ((this.GetGeniusInfoOperationCompleted == null)) {
                this.GetGeniusInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusInfoOperationCompleted);
            }
            // Sends the same six slots as the blocking version.
            this.InvokeAsync("GetGeniusInfo", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS}, this.GetGeniusInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for this operation. The event it raises is named with a Handlers
        /// suffix, unlike most other operations.
        /// </summary>
        private void OnGetGeniusInfoOperationCompleted(object arg) {
            // When the event has no subscribers, the returned bools and any error go unobserved.
            if ((this.GetGeniusInfoCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array, holding both the bool and its flag, is passed on for the
                // typed event-args to expose.
                this.GetGeniusInfoCompletedHandlers(this, new GetGeniusInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetGeniusInfo, with TOS in place of GOS. The bool result and its Specified
        /// flag are returned through out parameters taken from the first two response slots.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetTrasdataInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetTrasdataInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string ActualABL, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TOS, out bool GetTrasdataInfoResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool GetTrasdataInfoResultSpecified) {
            // Six input slots, with TOS last. The out values are read back from the response, not
            // sent.
            object[] results = this.Invoke("GetTrasdataInfo", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        TOS});
            // The first slot is the bool result, false when the element was absent.
            GetTrasdataInfoResult = ((bool)(results[0]));
            // The second slot tells whether the result element was present. Check it before
            // trusting a false result.
            GetTrasdataInfoResultSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetTrasdataInfoAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string TOS) {
            this.GetTrasdataInfoAsync(SerialNumber, ActualABL, cSecurityCode, SerialNumber2, SerialNumber3, TOS, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once. Both bools arrive in the completion event's
        /// Results.
        /// </summary>
        public void GetTrasdataInfoAsync(string SerialNumber, string ActualABL, string cSecurityCode, string SerialNumber2, string SerialNumber3, string TOS, object userState) {
            // The delegate is created on first use and kept.
            if ((this.GetTrasdataInfoOperationCompleted == null)) {
                this.GetTrasdataInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrasdataInfoOperationCompleted);
            }
            // Order matches the blocking call.
            this.InvokeAsync("GetTrasdataInfo", new object[] {
                        SerialNumber,
                        ActualABL,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        TOS}, this.GetTrasdataInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Handlers-suffixed completion event for this operation.
        /// </summary>
        private void OnGetTrasdataInfoOperationCompleted(object arg) {
            // No subscriber means no notification.
            if ((this.GetTrasdataInfoCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes both response values and the error, cancellation and state on to the
                // typed args.
                this.GetTrasdataInfoCompletedHandlers(this, new GetTrasdataInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same six-string shape as GetGeniusGOS, but the second parameter is File instead of
        /// ActualABL. The element sent in that position is therefore named File.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetGeniusSpecialFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetGeniusSpecialFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string File, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS) {
            // Six slots, with File in the second position.
            object[] results = this.Invoke("GetGeniusSpecialFile", new object[] {
                        SerialNumber,
                        File,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS});
            // First response slot as a string, or null for a nil element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetGeniusSpecialFileAsync(string SerialNumber, string File, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS) {
            this.GetGeniusSpecialFileAsync(SerialNumber, File, cSecurityCode, SerialNumber2, SerialNumber3, GOS, null);
        }
        
        /// <summary>
        /// Queues the request and returns immediately. The string result is delivered later through
        /// the completion event.
        /// </summary>
        public void GetGeniusSpecialFileAsync(string SerialNumber, string File, string cSecurityCode, string SerialNumber2, string SerialNumber3, string GOS, object userState) {
            // Built lazily once per proxy.
            if ((this.GetGeniusSpecialFileOperationCompleted == null)) {
                this.GetGeniusSpecialFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGeniusSpecialFileOperationCompleted);
            }
            // Slot order mirrors the blocking method.
            this.InvokeAsync("GetGeniusSpecialFile", new object[] {
                        SerialNumber,
                        File,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        GOS}, this.GetGeniusSpecialFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for this operation, raising its Handlers-suffixed event.
        /// </summary>
        private void OnGetGeniusSpecialFileOperationCompleted(object arg) {
            // Nothing happens when no handler is attached.
            if ((this.GetGeniusSpecialFileCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw completion data into the typed event-args.
                this.GetGeniusSpecialFileCompletedHandlers(this, new GetGeniusSpecialFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetGeniusSpecialFile, with TOS last in place of GOS. The element names
        /// sent are File and TOS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetTrasdataSpecialFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetTrasdataSpecialFile([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string File, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TOS) {
            // Six slots: File second, TOS sixth.
            object[] results = this.Invoke("GetTrasdataSpecialFile", new object[] {
                        SerialNumber,
                        File,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        TOS});
            // Returns the first slot as a string, possibly null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetTrasdataSpecialFileAsync(string SerialNumber, string File, string cSecurityCode, string SerialNumber2, string SerialNumber3, string TOS) {
            this.GetTrasdataSpecialFileAsync(SerialNumber, File, cSecurityCode, SerialNumber2, SerialNumber3, TOS, null);
        }
        
        /// <summary>
        /// Non-blocking form. The result is reported through the completion event on the starting
        /// context.
        /// </summary>
        public void GetTrasdataSpecialFileAsync(string SerialNumber, string File, string cSecurityCode, string SerialNumber2, string SerialNumber3, string TOS, object userState) {
            // The delegate is created once and reused by later calls of this operation.
            if ((this.GetTrasdataSpecialFileOperationCompleted == null)) {
                this.GetTrasdataSpecialFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrasdataSpecialFileOperationCompleted);
            }
            // Order matches the blocking version.
            this.InvokeAsync("GetTrasdataSpecialFile", new object[] {
                        SerialNumber,
                        File,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        TOS}, this.GetTrasdataSpecialFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion callback in this group. Like the others, it raises its event only when a
        /// handler is attached.
        /// </summary>
        private void OnGetTrasdataSpecialFileOperationCompleted(object arg) {
            // Without a subscriber, the result and any error are dropped.
            if ((this.GetTrasdataSpecialFileCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results, Error, Cancelled and UserState to the typed event-args for this
                // operation.
                this.GetTrasdataSpecialFileCompletedHandlers(this, new GetTrasdataSpecialFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
