/*
 * Wraps remote SOAP operations in the FileService client, each exposed three ways: a blocking
 * method, a short Async overload and a full Async overload. The blocking method passes its
 * arguments in signature order to Invoke and unboxes the returned object array. The short overload
 * forwards a null user state, and the full overload lazily caches a SendOrPostCallback in a
 * per-operation field before calling InvokeAsync. When a call ends, that callback's
 * On...OperationCompleted method casts its argument to InvokeCompletedEventArgs and re-raises it
 * through the operation's ...CompletedHandlers delegate as a typed args object. Value-type inputs
 * paired with a ...Specified flag are sent only when the flag is true, and out ...ResultSpecified
 * flags report whether the reply carried a value.
 */
namespace MyGeniusClient.com.welnovan.services
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        private void OnMyGeniusClientGetFileStreamOperationCompleted(object arg) {
            // Completion is reported only when MyGeniusClientGetFileStreamCompletedHandlers is not null. Otherwise the results, and any
            // error or cancellation of the call, are dropped without notice.
            if (this.MyGeniusClientGetFileStreamCompletedHandlers != null) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync hands to its
                // callback; the direct cast throws InvalidCastException if anything else is passed
                // in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. When Error is
                // set or Cancelled is true, Results may hold nothing usable, so handlers should
                // test those two first.
                this.MyGeniusClientGetFileStreamCompletedHandlers(this, new MyGeniusClientGetFileStreamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetCategoriaFP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetCategoriaFP([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string FPCode, out int GetCategoriaFPResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool GetCategoriaFPResultSpecified) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or transport
            // failure, in which case neither out parameter is assigned. The name string must equal
            // this method's own name because Invoke finds the SOAP metadata through it.
            object[] results = this.Invoke("GetCategoriaFP", new object[] {
                        FPCode});
            // The reply array holds the value at index 0 and its Specified flag at index 1. If the
            // reply omits the element, the int stays at its default 0.
            GetCategoriaFPResult = ((int)(results[0]));
            // Callers should read this flag before trusting GetCategoriaFPResult, since 0 could
            // also be a real answer from the server.
            GetCategoriaFPResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void GetCategoriaFPAsync(string FPCode) {
            // Passing null as userState leaves this call with no token to tell it apart in the
            // completion args or to target it with CancelAsync.
            this.GetCategoriaFPAsync(FPCode, null);
        }
        
        /// <remarks/>
        public void GetCategoriaFPAsync(string FPCode, object userState) {
            // The callback delegate is built on the first async call and kept in this field for
            // every later call on the same client instance. Overlapping calls can share it because
            // each completion carries its own args.
            if ((this.GetCategoriaFPOperationCompleted == null)) {
                this.GetCategoriaFPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoriaFPOperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted through the synchronization
            // context current when this method runs, so a call started on a UI thread is reported
            // on that thread.
            this.InvokeAsync("GetCategoriaFP", new object[] {
                        FPCode}, this.GetCategoriaFPOperationCompleted, userState);
        }
        
        private void OnGetCategoriaFPOperationCompleted(object arg) {
            // Completion is reported only when GetCategoriaFPCompletedHandlers is not null. If it is null when the call
            // finishes, the category and any error are lost.
            if (this.GetCategoriaFPCompletedHandlers != null) {
                // The cast relies on InvokeAsync having been given
                // GetCategoriaFPOperationCompleted, which wraps this method.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the same Results layout that Invoke returns synchronously:
                // the int at index 0 and its Specified flag at index 1.
                this.GetCategoriaFPCompletedHandlers(this, new GetCategoriaFPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/bCheckLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string bCheckLogin([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUserB64, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sPassB64, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // The four strings go out as wrapped elements in this order. Because of IsNullable, a
            // null argument is sent as an explicit nil element rather than left out. Nothing here
            // transforms sUserB64 or sPassB64; they are sent exactly as passed.
            object[] results = this.Invoke("bCheckLogin", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        cSecurityCode});
            // A string result has no Specified flag, so a nil reply arrives as null, and callers
            // must handle that case.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void bCheckLoginAsync(string sCodCli, string sUserB64, string sPassB64, string cSecurityCode) {
            // With no state token, concurrent bCheckLogin calls cannot be told apart in their
            // completion args.
            this.bCheckLoginAsync(sCodCli, sUserB64, sPassB64, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void bCheckLoginAsync(string sCodCli, string sUserB64, string sPassB64, string cSecurityCode, object userState) {
            // The callback to OnbCheckLoginOperationCompleted is created once and reused for every
            // later async login on this instance.
            if ((this.bCheckLoginOperationCompleted == null)) {
                this.bCheckLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbCheckLoginOperationCompleted);
            }
            // The array order must match the synchronous signature, since the same Results layout
            // is later read back through bCheckLoginCompletedEventArgs.
            this.InvokeAsync("bCheckLogin", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        cSecurityCode}, this.bCheckLoginOperationCompleted, userState);
        }
        
        private void OnbCheckLoginOperationCompleted(object arg) {
            // Completion is reported only when bCheckLoginCompletedHandlers is not null. Otherwise the login result is
            // discarded.
            if (this.bCheckLoginCompletedHandlers != null) {
                // The argument comes from InvokeAsync through bCheckLoginOperationCompleted, so
                // the cast matches what it posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the login string through the typed args, along with any Error the
                // call raised instead of a thrown exception.
                this.bCheckLoginCompletedHandlers(this, new bCheckLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/getInfoSettaggioCliente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DSInfoSettaggioCliente getInfoSettaggioCliente([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUserB64, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sPassB64, int nCodCen, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodCenSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // nCodCen is an int and cannot carry null, so nCodCenSpecified decides whether it is
            // sent at all. With (42, false), no nCodCen element goes out and the server sees no
            // value, whatever nCodCen holds.
            object[] results = this.Invoke("getInfoSettaggioCliente", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        nCodCen,
                        nCodCenSpecified,
                        cSecurityCode});
            // A nil reply yields null, which passes through the cast, so callers must test the
            // returned DSInfoSettaggioCliente before use.
            return ((DSInfoSettaggioCliente)(results[0]));
        }
        
        /// <remarks/>
        public void getInfoSettaggioClienteAsync(string sCodCli, string sUserB64, string sPassB64, int nCodCen, bool nCodCenSpecified, string cSecurityCode) {
            // Forwards every argument unchanged, including the nCodCenSpecified flag, and adds a
            // null state token.
            this.getInfoSettaggioClienteAsync(sCodCli, sUserB64, sPassB64, nCodCen, nCodCenSpecified, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void getInfoSettaggioClienteAsync(string sCodCli, string sUserB64, string sPassB64, int nCodCen, bool nCodCenSpecified, string cSecurityCode, object userState) {
            // Lazily creates the shared completion callback; once set, later calls skip this step.
            if ((this.getInfoSettaggioClienteOperationCompleted == null)) {
                this.getInfoSettaggioClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInfoSettaggioClienteOperationCompleted);
            }
            // Invoke pairs array entries with this method's parameters by position, so
            // nCodCenSpecified must stay directly after nCodCen as it is in the signature.
            this.InvokeAsync("getInfoSettaggioCliente", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        nCodCen,
                        nCodCenSpecified,
                        cSecurityCode}, this.getInfoSettaggioClienteOperationCompleted, userState);
        }
        
        private void OngetInfoSettaggioClienteOperationCompleted(object arg) {
            // Completion is reported only when getInfoSettaggioClienteCompletedHandlers is not null.
            if (this.getInfoSettaggioClienteCompletedHandlers != null) {
                // The cast matches what InvokeAsync posts through
                // getInfoSettaggioClienteOperationCompleted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the Results array, whose index 0 carries the
                // DSInfoSettaggioCliente reply or null.
                this.getInfoSettaggioClienteCompletedHandlers(this, new getInfoSettaggioClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/getInfoSettaggioCliente2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DSInfoSettaggioCliente2 getInfoSettaggioCliente2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUserB64, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sPassB64, int nCodCen, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodCenSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Takes the same inputs as getInfoSettaggioCliente but uses its own SOAP action and
            // returns a DSInfoSettaggioCliente2. Swapping one method for the other changes the
            // reply type, not the request shape.
            object[] results = this.Invoke("getInfoSettaggioCliente2", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        nCodCen,
                        nCodCenSpecified,
                        cSecurityCode});
            // As with the first variant, a nil reply comes back as a null reference.
            return ((DSInfoSettaggioCliente2)(results[0]));
        }
        
        /// <remarks/>
        public void getInfoSettaggioCliente2Async(string sCodCli, string sUserB64, string sPassB64, int nCodCen, bool nCodCenSpecified, string cSecurityCode) {
            // Adds a null state token and keeps the argument order of the synchronous variant.
            this.getInfoSettaggioCliente2Async(sCodCli, sUserB64, sPassB64, nCodCen, nCodCenSpecified, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void getInfoSettaggioCliente2Async(string sCodCli, string sUserB64, string sPassB64, int nCodCen, bool nCodCenSpecified, string cSecurityCode, object userState) {
            // This operation has its own callback field, so its completions never mix with those
            // of getInfoSettaggioCliente.
            if ((this.getInfoSettaggioCliente2OperationCompleted == null)) {
                this.getInfoSettaggioCliente2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInfoSettaggioCliente2OperationCompleted);
            }
            // The parameter order, including nCodCenSpecified right after nCodCen, must match the
            // signature because Invoke maps positions onto parameters.
            this.InvokeAsync("getInfoSettaggioCliente2", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        nCodCen,
                        nCodCenSpecified,
                        cSecurityCode}, this.getInfoSettaggioCliente2OperationCompleted, userState);
        }
        
        private void OngetInfoSettaggioCliente2OperationCompleted(object arg) {
            // Completion is reported only when getInfoSettaggioCliente2CompletedHandlers is not null.
            if (this.getInfoSettaggioCliente2CompletedHandlers != null) {
                // The argument is the InvokeCompletedEventArgs from InvokeAsync; any other type
                // would make this cast throw.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped as getInfoSettaggioCliente2CompletedEventArgs, whose index 0
                // holds the DSInfoSettaggioCliente2 reply.
                this.getInfoSettaggioCliente2CompletedHandlers(this, new getInfoSettaggioCliente2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/getSettaggioCliente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string getSettaggioCliente([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUserB64, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sPassB64, int nCodCen, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodCenSpecified, bool bSTD, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bSTDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Two optional value inputs each carry their own flag, and every flag sits right after
            // its value. Swapping bSTD and bSTDSpecified in this array would send the flag as the
            // value. For example, bSTD=true with bSTDSpecified=false sends no bSTD element.
            object[] results = this.Invoke("getSettaggioCliente", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        nCodCen,
                        nCodCenSpecified,
                        bSTD,
                        bSTDSpecified,
                        cSecurityCode});
            // A nil reply gives null here, with no separate flag to tell it from a reply that was
            // left out.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getSettaggioClienteAsync(string sCodCli, string sUserB64, string sPassB64, int nCodCen, bool nCodCenSpecified, bool bSTD, bool bSTDSpecified, string cSecurityCode) {
            // Forwards all eight inputs in signature order and adds a null state token.
            this.getSettaggioClienteAsync(sCodCli, sUserB64, sPassB64, nCodCen, nCodCenSpecified, bSTD, bSTDSpecified, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void getSettaggioClienteAsync(string sCodCli, string sUserB64, string sPassB64, int nCodCen, bool nCodCenSpecified, bool bSTD, bool bSTDSpecified, string cSecurityCode, object userState) {
            // The cached callback field is written only while it is still null, so at most one
            // delegate is created per instance.
            if ((this.getSettaggioClienteOperationCompleted == null)) {
                this.getSettaggioClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettaggioClienteOperationCompleted);
            }
            // Request parameters are laid out exactly as in getSettaggioCliente, so the async path
            // serializes the same request as the blocking one.
            this.InvokeAsync("getSettaggioCliente", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        nCodCen,
                        nCodCenSpecified,
                        bSTD,
                        bSTDSpecified,
                        cSecurityCode}, this.getSettaggioClienteOperationCompleted, userState);
        }
        
        private void OngetSettaggioClienteOperationCompleted(object arg) {
            // Completion is reported only when getSettaggioClienteCompletedHandlers is not null.
            if (this.getSettaggioClienteCompletedHandlers != null) {
                // The cast is valid because this method is reached only through
                // getSettaggioClienteOperationCompleted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string reply sits at index 0 of the Results passed to
                // getSettaggioClienteCompletedEventArgs, or is absent when Error is set.
                this.getSettaggioClienteCompletedHandlers(this, new getSettaggioClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/getSettaggioCliente2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string getSettaggioCliente2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUserB64, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sPassB64, int nCodCen, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodCenSpecified, bool bSTD, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bSTDSpecified, bool bOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bOptionsSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Adds bOptions with its own flag after the getSettaggioCliente inputs. For example,
            // bSTD=true, bSTDSpecified=false, bOptions=false, bOptionsSpecified=true sends
            // bOptions=false and no bSTD element. A false value is only sent when its flag is
            // true.
            object[] results = this.Invoke("getSettaggioCliente2", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        nCodCen,
                        nCodCenSpecified,
                        bSTD,
                        bSTDSpecified,
                        bOptions,
                        bOptionsSpecified,
                        cSecurityCode});
            // The string result may be null when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getSettaggioCliente2Async(string sCodCli, string sUserB64, string sPassB64, int nCodCen, bool nCodCenSpecified, bool bSTD, bool bSTDSpecified, bool bOptions, bool bOptionsSpecified, string cSecurityCode) {
            // A null user state is added; all three value/flag pairs pass through unchanged.
            this.getSettaggioCliente2Async(sCodCli, sUserB64, sPassB64, nCodCen, nCodCenSpecified, bSTD, bSTDSpecified, bOptions, bOptionsSpecified, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void getSettaggioCliente2Async(string sCodCli, string sUserB64, string sPassB64, int nCodCen, bool nCodCenSpecified, bool bSTD, bool bSTDSpecified, bool bOptions, bool bOptionsSpecified, string cSecurityCode, object userState) {
            // The callback is shared by every getSettaggioCliente2Async call on this instance.
            if ((this.getSettaggioCliente2OperationCompleted == null)) {
                this.getSettaggioCliente2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettaggioCliente2OperationCompleted);
            }
            // The array holds the ten inputs in signature order, keeping each flag right after its
            // value.
            this.InvokeAsync("getSettaggioCliente2", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        nCodCen,
                        nCodCenSpecified,
                        bSTD,
                        bSTDSpecified,
                        bOptions,
                        bOptionsSpecified,
                        cSecurityCode}, this.getSettaggioCliente2OperationCompleted, userState);
        }
        
        private void OngetSettaggioCliente2OperationCompleted(object arg) {
            // Completion is reported only when getSettaggioCliente2CompletedHandlers is not null.
            if (this.getSettaggioCliente2CompletedHandlers != null) {
                // The cast matches what InvokeAsync posts via
                // getSettaggioCliente2OperationCompleted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the string reply from index 0 of Results through the typed args.
                this.getSettaggioCliente2CompletedHandlers(this, new getSettaggioCliente2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/getCostoSettaggioCliente2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getCostoSettaggioCliente2([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUserB64, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sPassB64, int nCodCen, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodCenSpecified, bool bSTD, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bSTDSpecified, bool bOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bOptionsSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, out double getCostoSettaggioCliente2Result, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool getCostoSettaggioCliente2ResultSpecified) {
            // Sends the same ten inputs as getSettaggioCliente2, but the reply is a double
            // returned through out parameters instead of a return value. A thrown fault leaves
            // both outs unassigned.
            object[] results = this.Invoke("getCostoSettaggioCliente2", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        nCodCen,
                        nCodCenSpecified,
                        bSTD,
                        bSTDSpecified,
                        bOptions,
                        bOptionsSpecified,
                        cSecurityCode});
            // If the reply omits the value, the double stays 0.0 and the flag below is false, so
            // 0.0 alone cannot tell a zero result from a missing one.
            getCostoSettaggioCliente2Result = ((double)(results[0]));
            // The Specified flag arrives at index 1, right after the value it qualifies.
            getCostoSettaggioCliente2ResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void getCostoSettaggioCliente2Async(string sCodCli, string sUserB64, string sPassB64, int nCodCen, bool nCodCenSpecified, bool bSTD, bool bSTDSpecified, bool bOptions, bool bOptionsSpecified, string cSecurityCode) {
            // Forwards all inputs with a null state token, so this call cannot be singled out
            // later.
            this.getCostoSettaggioCliente2Async(sCodCli, sUserB64, sPassB64, nCodCen, nCodCenSpecified, bSTD, bSTDSpecified, bOptions, bOptionsSpecified, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void getCostoSettaggioCliente2Async(string sCodCli, string sUserB64, string sPassB64, int nCodCen, bool nCodCenSpecified, bool bSTD, bool bSTDSpecified, bool bOptions, bool bOptionsSpecified, string cSecurityCode, object userState) {
            // Creates the completion callback only once per client instance.
            if ((this.getCostoSettaggioCliente2OperationCompleted == null)) {
                this.getCostoSettaggioCliente2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCostoSettaggioCliente2OperationCompleted);
            }
            // Argument order must match the synchronous signature, including every Specified flag
            // after its value.
            this.InvokeAsync("getCostoSettaggioCliente2", new object[] {
                        sCodCli,
                        sUserB64,
                        sPassB64,
                        nCodCen,
                        nCodCenSpecified,
                        bSTD,
                        bSTDSpecified,
                        bOptions,
                        bOptionsSpecified,
                        cSecurityCode}, this.getCostoSettaggioCliente2OperationCompleted, userState);
        }
        
        private void OngetCostoSettaggioCliente2OperationCompleted(object arg) {
            // Completion is reported only when getCostoSettaggioCliente2CompletedHandlers is not null.
            if (this.getCostoSettaggioCliente2CompletedHandlers != null) {
                // The cast holds because InvokeAsync was given
                // getCostoSettaggioCliente2OperationCompleted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args see the double at index 0 and its flag at index 1; a missing
                // value appears as 0.0 with a false flag.
                this.getCostoSettaggioCliente2CompletedHandlers(this, new getCostoSettaggioCliente2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/bCheckSettaggio", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void bCheckSettaggio([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialKey, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sNumHW, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sNumSW, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUpgSW, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sChk, int nCodCen, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodCenSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, out bool bCheckSettaggioResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool bCheckSettaggioResultSpecified) {
            // Sends six strings and one optional int. nCodCen is the only input here whose
            // presence depends on a flag, and each null string goes out as a nil element.
            object[] results = this.Invoke("bCheckSettaggio", new object[] {
                        sCodCli,
                        sSerialKey,
                        sNumHW,
                        sNumSW,
                        sUpgSW,
                        sChk,
                        nCodCen,
                        nCodCenSpecified,
                        cSecurityCode});
            // A missing boolean reply leaves false here, which reads the same as a real false
            // unless the flag is checked.
            bCheckSettaggioResult = ((bool)(results[0]));
            // The flag is the only way to tell an absent result from a false one.
            bCheckSettaggioResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void bCheckSettaggioAsync(string sCodCli, string sSerialKey, string sNumHW, string sNumSW, string sUpgSW, string sChk, int nCodCen, bool nCodCenSpecified, string cSecurityCode) {
            // Adds a null state token; the nine inputs are forwarded unchanged.
            this.bCheckSettaggioAsync(sCodCli, sSerialKey, sNumHW, sNumSW, sUpgSW, sChk, nCodCen, nCodCenSpecified, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void bCheckSettaggioAsync(string sCodCli, string sSerialKey, string sNumHW, string sNumSW, string sUpgSW, string sChk, int nCodCen, bool nCodCenSpecified, string cSecurityCode, object userState) {
            // The callback for bCheckSettaggio is cached on first use and reused afterwards.
            if ((this.bCheckSettaggioOperationCompleted == null)) {
                this.bCheckSettaggioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbCheckSettaggioOperationCompleted);
            }
            // The positions in this array must mirror the synchronous bCheckSettaggio signature,
            // with nCodCenSpecified after nCodCen.
            this.InvokeAsync("bCheckSettaggio", new object[] {
                        sCodCli,
                        sSerialKey,
                        sNumHW,
                        sNumSW,
                        sUpgSW,
                        sChk,
                        nCodCen,
                        nCodCenSpecified,
                        cSecurityCode}, this.bCheckSettaggioOperationCompleted, userState);
        }
        
        private void OnbCheckSettaggioOperationCompleted(object arg) {
            // Completion is reported only when bCheckSettaggioCompletedHandlers is not null.
            if (this.bCheckSettaggioCompletedHandlers != null) {
                // The cast matches the InvokeCompletedEventArgs that InvokeAsync posts through
                // bCheckSettaggioOperationCompleted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the bool at index 0 and its Specified flag at index 1 of
                // Results.
                this.bCheckSettaggioCompletedHandlers(this, new bCheckSettaggioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/GetContratti", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
        public DWcontratti[] GetContratti([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sCodCli, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialKey, int nCustSpin, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCustSpinSpecified, int nNumKey, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nNumKeySpecified, int nLang, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nLangSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode) {
            // Three optional ints each sit right before their Specified flags. For example,
            // nLang=2 with nLangSpecified=false sends no nLang element at all.
            object[] results = this.Invoke("GetContratti", new object[] {
                        sCodCli,
                        sSerialKey,
                        nCustSpin,
                        nCustSpinSpecified,
                        nNumKey,
                        nNumKeySpecified,
                        nLang,
                        nLangSpecified,
                        cSecurityCode});
            // Items are read from the data-contract namespace named on the return. A nil array
            // returns null, while an empty array element gives zero items, so callers should test
            // for both before indexing.
            return ((DWcontratti[])(results[0]));
        }
        
        /// <remarks/>
        public void GetContrattiAsync(string sCodCli, string sSerialKey, int nCustSpin, bool nCustSpinSpecified, int nNumKey, bool nNumKeySpecified, int nLang, bool nLangSpecified, string cSecurityCode) {
            // Adds a null user state and keeps all nine inputs in order.
            this.GetContrattiAsync(sCodCli, sSerialKey, nCustSpin, nCustSpinSpecified, nNumKey, nNumKeySpecified, nLang, nLangSpecified, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void GetContrattiAsync(string sCodCli, string sSerialKey, int nCustSpin, bool nCustSpinSpecified, int nNumKey, bool nNumKeySpecified, int nLang, bool nLangSpecified, string cSecurityCode, object userState) {
            // The cached callback is created only while the field is null.
            if ((this.GetContrattiOperationCompleted == null)) {
                this.GetContrattiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContrattiOperationCompleted);
            }
            // The array order must match the GetContratti signature so each flag lands next to its
            // own value.
            this.InvokeAsync("GetContratti", new object[] {
                        sCodCli,
                        sSerialKey,
                        nCustSpin,
                        nCustSpinSpecified,
                        nNumKey,
                        nNumKeySpecified,
                        nLang,
                        nLangSpecified,
                        cSecurityCode}, this.GetContrattiOperationCompleted, userState);
        }
        
        private void OnGetContrattiOperationCompleted(object arg) {
            // Completion is reported only when GetContrattiCompletedHandlers is not null.
            if (this.GetContrattiCompletedHandlers != null) {
                // The cast relies on this method being wrapped in GetContrattiOperationCompleted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Index 0 of Results holds the DWcontratti array or null, and handlers read it
                // through the typed args.
                this.GetContrattiCompletedHandlers(this, new GetContrattiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/bRegProgDongle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void bRegProgDongle([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sLog, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, out bool bRegProgDongleResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool bRegProgDongleResultSpecified) {
            // All four inputs are nullable strings and none is optional, so every element is
            // always sent, as nil when the argument is null.
            object[] results = this.Invoke("bRegProgDongle", new object[] {
                        sSerialNumber,
                        sUID,
                        sLog,
                        cSecurityCode});
            // An absent result leaves false here.
            bRegProgDongleResult = ((bool)(results[0]));
            // The Specified flag at index 1 tells an absent result apart from a real false.
            bRegProgDongleResultSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void bRegProgDongleAsync(string sSerialNumber, string sUID, string sLog, string cSecurityCode) {
            // Forwards the four strings unchanged with no state token.
            this.bRegProgDongleAsync(sSerialNumber, sUID, sLog, cSecurityCode, null);
        }
        
        /// <remarks/>
        public void bRegProgDongleAsync(string sSerialNumber, string sUID, string sLog, string cSecurityCode, object userState) {
            // Builds the bRegProgDongle completion callback the first time an async call is made.
            if ((this.bRegProgDongleOperationCompleted == null)) {
                this.bRegProgDongleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbRegProgDongleOperationCompleted);
            }
            // The array order matches the synchronous signature so both paths build the same
            // request.
            this.InvokeAsync("bRegProgDongle", new object[] {
                        sSerialNumber,
                        sUID,
                        sLog,
                        cSecurityCode}, this.bRegProgDongleOperationCompleted, userState);
        }
        
        private void OnbRegProgDongleOperationCompleted(object arg) {
            // Completion is reported only when bRegProgDongleCompletedHandlers is not null.
            if (this.bRegProgDongleCompletedHandlers != null) {
                // The cast matches what InvokeAsync posts via bRegProgDongleOperationCompleted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the bool at index 0 and its flag at index 1.
                this.bRegProgDongleCompletedHandlers(this, new bRegProgDongleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/sGetInfoDllDongle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sGetInfoDllDongle() {
            // The operation takes no inputs, but Invoke still needs an array, so an empty one is
            // passed.
            object[] results = this.Invoke("sGetInfoDllDongle", new object[0]);
            // A nil reply comes back as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sGetInfoDllDongleAsync() {
            // The only parameter left to fill is the user state, forwarded as null.
            this.sGetInfoDllDongleAsync(null);
        }
        
        /// <remarks/>
        public void sGetInfoDllDongleAsync(object userState) {
            // Caches the callback, as the other operations do, in its own per-operation field.
            if ((this.sGetInfoDllDongleOperationCompleted == null)) {
                this.sGetInfoDllDongleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsGetInfoDllDongleOperationCompleted);
            }
            // An empty argument array is used here too, matching the synchronous call.
            this.InvokeAsync("sGetInfoDllDongle", new object[0], this.sGetInfoDllDongleOperationCompleted, userState);
        }
        
        private void OnsGetInfoDllDongleOperationCompleted(object arg) {
            // Completion is reported only when sGetInfoDllDongleCompletedHandlers is not null.
            if (this.sGetInfoDllDongleCompletedHandlers != null) {
                // The cast is valid because InvokeAsync was given
                // sGetInfoDllDongleOperationCompleted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the string reply, or nothing usable when Error is set.
                this.sGetInfoDllDongleCompletedHandlers(this, new sGetInfoDllDongleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/AuthenticateGeniusDongle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AuthenticateGeniusDongle([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SerialNumber4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string GOS, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string DongleCert) {
            // Here cSecurityCode is the second argument rather than the last, and Invoke maps by
            // position, so the array must keep this exact order. All seven strings are sent, as
            // nil elements when null.
            object[] results = this.Invoke("AuthenticateGeniusDongle", new object[] {
                        SerialNumber,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        SerialNumber4,
                        GOS,
                        DongleCert});
            // The string reply may be null when the element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AuthenticateGeniusDongleAsync(string SerialNumber, string cSecurityCode, string SerialNumber2, string SerialNumber3, string SerialNumber4, string GOS, string DongleCert) {
            // Passes the seven strings on in the same order, with cSecurityCode second, plus a
            // null state token.
            this.AuthenticateGeniusDongleAsync(SerialNumber, cSecurityCode, SerialNumber2, SerialNumber3, SerialNumber4, GOS, DongleCert, null);
        }
        
        /// <remarks/>
        public void AuthenticateGeniusDongleAsync(string SerialNumber, string cSecurityCode, string SerialNumber2, string SerialNumber3, string SerialNumber4, string GOS, string DongleCert, object userState) {
            // The callback is created once and reused for every later authentication call on this
            // instance.
            if ((this.AuthenticateGeniusDongleOperationCompleted == null)) {
                this.AuthenticateGeniusDongleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateGeniusDongleOperationCompleted);
            }
            // The array repeats the signature order so the async request matches the blocking one.
            this.InvokeAsync("AuthenticateGeniusDongle", new object[] {
                        SerialNumber,
                        cSecurityCode,
                        SerialNumber2,
                        SerialNumber3,
                        SerialNumber4,
                        GOS,
                        DongleCert}, this.AuthenticateGeniusDongleOperationCompleted, userState);
        }
        
        private void OnAuthenticateGeniusDongleOperationCompleted(object arg) {
            // Completion is reported only when AuthenticateGeniusDongleCompletedHandlers is not null. Otherwise the authentication answer
            // and any error are lost.
            if (this.AuthenticateGeniusDongleCompletedHandlers != null) {
                // The argument is the InvokeCompletedEventArgs from InvokeAsync; the cast assumes
                // that type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the authentication string at index 0 of Results through the
                // typed args.
                this.AuthenticateGeniusDongleCompletedHandlers(this, new AuthenticateGeniusDongleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
