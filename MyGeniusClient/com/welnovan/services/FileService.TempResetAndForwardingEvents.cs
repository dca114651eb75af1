/*
 * Wraps two SOAP operations of a file web service as client calls, each offered in a blocking form
 * and in an event-based asynchronous form. It also exposes a set of completion events whose
 * subscribers are kept in separate delegate fields. The blocking form hands its arguments to
 * Invoke in parameter order and reads typed values back out of the returned object array by
 * position. The asynchronous form builds a SendOrPostCallback once, caches it and passes it to
 * InvokeAsync. When the call ends, the base class runs that callback, which repackages the outcome
 * for the completion event, so a handler must be attached before the call starts or the result is
 * lost.
 */
namespace MyGeniusClient.com.welnovan.services {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/ResetOS_ABLtransTemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetOS_ABLtransTemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerial, bool bOS, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bOSSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified, out bool ResetOS_ABLtransTemp_FSResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool ResetOS_ABLtransTemp_FSResultSpecified) {
            // Invoke finds this method's SOAP metadata by the name string, so the string and the
            // order of this array must stay aligned with the parameter list above. The XmlIgnore
            // flags bOSSpecified and nCodUtenteSpecified follow the XmlSerializer Specified
            // convention: when one is false, the matching element is left out of the request.
            object[] results = this.Invoke("ResetOS_ABLtransTemp_FS", new object[] {
                        sSerial,
                        bOS,
                        bOSSpecified,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // The out values come back in declaration order: index 0 is the Boolean result and
            // index 1 is its Specified flag. When the response carries no result element, the flag
            // is false and the result is just false, so callers should check the flag before
            // trusting the value.
            ResetOS_ABLtransTemp_FSResult = ((bool)(results[0]));
            ResetOS_ABLtransTemp_FSResultSpecified = ((bool)(results[1]));
        }

        /// <remarks/>
        public void ResetOS_ABLtransTemp_FSAsync(string sSerial, bool bOS, bool bOSSpecified, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // With a null userState, the UserState on the completion arguments is also null, so
            // overlapping calls started through this overload cannot be told apart by it.
            this.ResetOS_ABLtransTemp_FSAsync(sSerial, bOS, bOSSpecified, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }

        /// <remarks/>
        public void ResetOS_ABLtransTemp_FSAsync(string sSerial, bool bOS, bool bOSSpecified, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // The callback delegate is created on the first asynchronous call only and then shared
            // by every later call, so all completions go through the same handler method.
            if ((this.ResetOS_ABLtransTemp_FSOperationCompleted == null)) {
                this.ResetOS_ABLtransTemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetOS_ABLtransTemp_FSOperationCompleted);
            }
            // InvokeAsync returns at once. Any exception or cancellation is reported to the
            // callback in the Error and Cancelled properties rather than being thrown here.
            this.InvokeAsync("ResetOS_ABLtransTemp_FS", new object[] {
                        sSerial,
                        bOS,
                        bOSSpecified,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.ResetOS_ABLtransTemp_FSOperationCompleted, userState);
        }

        /// <summary>
        /// The base class calls this when an asynchronous call finishes and passes an
        /// InvokeCompletedEventArgs as arg.
        /// </summary>
        private void OnResetOS_ABLtransTemp_FSOperationCompleted(object arg) {
            // When no handler is attached, the outcome, including any Error, is dropped without
            // notice.
            if ((this.ResetOS_ABLtransTemp_FSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled and the caller's UserState are forwarded
                // unchanged, with this client as the sender.
                this.ResetOS_ABLtransTemp_FSCompleted(this, new ResetOS_ABLtransTemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/sGetResetCIDserialTemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sGetResetCIDserialTemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Same request pattern as the reset call, but here only nCodUtente has a Specified
            // flag. The order must match sSerial, cSecurityCode, sUtente, nCodUtente.
            object[] results = this.Invoke("sGetResetCIDserialTemp_FS", new object[] {
                        sSerial,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // The return element is marked nullable, so a nil response yields null here, because
            // the string cast passes null through. Callers should expect null as well as an empty
            // string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void sGetResetCIDserialTemp_FSAsync(string sSerial, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Passes a null userState, with the same consequence as in the reset overload:
            // concurrent calls started this way share a null UserState.
            this.sGetResetCIDserialTemp_FSAsync(sSerial, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }

        /// <remarks/>
        public void sGetResetCIDserialTemp_FSAsync(string sSerial, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // The delegate is built lazily here as well and stays cached for later calls.
            if ((this.sGetResetCIDserialTemp_FSOperationCompleted == null)) {
                this.sGetResetCIDserialTemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsGetResetCIDserialTemp_FSOperationCompleted);
            }
            // Completion is reported through the cached callback, never as a return value from
            // this method.
            this.InvokeAsync("sGetResetCIDserialTemp_FS", new object[] {
                        sSerial,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.sGetResetCIDserialTemp_FSOperationCompleted, userState);
        }

        private void OnsGetResetCIDserialTemp_FSOperationCompleted(object arg) {
            // If no subscriber is present at completion time, the returned string and any error
            // are discarded.
            if ((this.sGetResetCIDserialTemp_FSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the untouched Results array, so the string
                // sits at index 0 exactly as in the blocking form.
                this.sGetResetCIDserialTemp_FSCompleted(this, new sGetResetCIDserialTemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public event GetGeniusInfoCompletedEventHandler GetGeniusInfoCompleted {
            // The explicit accessors store subscribers in a separate delegate field rather than an
            // implicit one. Adding the same handler twice makes it run twice, and removing a
            // handler that was never added changes nothing.
            add { this.GetGeniusInfoCompletedHandlers += value; }
            remove { this.GetGeniusInfoCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetTrasdataInfoCompletedEventHandler GetTrasdataInfoCompleted {
            // Same forwarding pattern: subscribers are combined into and removed from
            // GetTrasdataInfoCompletedHandlers.
            add { this.GetTrasdataInfoCompletedHandlers += value; }
            remove { this.GetTrasdataInfoCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetGeniusSpecialFileCompletedEventHandler GetGeniusSpecialFileCompleted {
            // Subscriptions go to GetGeniusSpecialFileCompletedHandlers; delegate combination
            // keeps them in the order they were added.
            add { this.GetGeniusSpecialFileCompletedHandlers += value; }
            remove { this.GetGeniusSpecialFileCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetTrasdataSpecialFileCompletedEventHandler GetTrasdataSpecialFileCompleted {
            add { this.GetTrasdataSpecialFileCompletedHandlers += value; }
            remove { this.GetTrasdataSpecialFileCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GeniusABLImported2CompletedEventHandler GeniusABLImported2Completed {
            // Removing a handler that was added more than once takes out only its last occurrence,
            // so one earlier subscription stays active.
            add { this.GeniusABLImported2CompletedHandlers += value; }
            remove { this.GeniusABLImported2CompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event MyGeniusABLImportedCompletedEventHandler MyGeniusABLImportedCompleted {
            add { this.MyGeniusABLImportedCompletedHandlers += value; }
            remove { this.MyGeniusABLImportedCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetFPClientKeysCompletedEventHandler GetFPClientKeysCompleted {
            // Subscribers are stored in GetFPClientKeysCompletedHandlers, which starts out null
            // until the first add.
            add { this.GetFPClientKeysCompletedHandlers += value; }
            remove { this.GetFPClientKeysCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetFlashPointActivationCompletedEventHandler GetFlashPointActivationCompleted {
            add { this.GetFlashPointActivationCompletedHandlers += value; }
            remove { this.GetFlashPointActivationCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetFlashPointActivation_FSCompletedEventHandler GetFlashPointActivation_FSCompleted {
            add { this.GetFlashPointActivation_FSCompletedHandlers += value; }
            remove { this.GetFlashPointActivation_FSCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetBinDSCompletedEventHandler GetBinDSCompleted {
            // GetBinDSCompleted and GetBinDS_FSCompleted are separate events with separate
            // delegate fields, so subscribing to one does not subscribe to the other.
            add { this.GetBinDSCompletedHandlers += value; }
            remove { this.GetBinDSCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetBinDS_FSCompletedEventHandler GetBinDS_FSCompleted {
            add { this.GetBinDS_FSCompletedHandlers += value; }
            remove { this.GetBinDS_FSCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetBinRapidBike_FSCompletedEventHandler GetBinRapidBike_FSCompleted {
            add { this.GetBinRapidBike_FSCompletedHandlers += value; }
            remove { this.GetBinRapidBike_FSCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event BinDSimportedCompletedEventHandler BinDSimportedCompleted {
            // The add and remove accessors touch only BinDSimportedCompletedHandlers and keep no
            // other state.
            add { this.BinDSimportedCompletedHandlers += value; }
            remove { this.BinDSimportedCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event BinRaceImportedCompletedEventHandler BinRaceImportedCompleted {
            add { this.BinRaceImportedCompletedHandlers += value; }
            remove { this.BinRaceImportedCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetBinRaceCompletedEventHandler GetBinRaceCompleted {
            add { this.GetBinRaceCompletedHandlers += value; }
            remove { this.GetBinRaceCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event GetBinRace_FSCompletedEventHandler GetBinRace_FSCompleted {
            add { this.GetBinRace_FSCompletedHandlers += value; }
            remove { this.GetBinRace_FSCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event RapidKitInfoReqCompletedEventHandler RapidKitInfoReqCompleted {
            // Subscribers are forwarded to RapidKitInfoReqCompletedHandlers in the same way as the
            // events above.
            add { this.RapidKitInfoReqCompletedHandlers += value; }
            remove { this.RapidKitInfoReqCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event RaceInfoReqCompletedEventHandler RaceInfoReqCompleted {
            add { this.RaceInfoReqCompletedHandlers += value; }
            remove { this.RaceInfoReqCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event UnlockSerialTempCompletedEventHandler UnlockSerialTempCompleted {
            // UnlockSerialTempCompleted and UnLCKserialTemp_FSCompleted each keep their own
            // handler field, so a handler attached to one is not called for the other.
            add { this.UnlockSerialTempCompletedHandlers += value; }
            remove { this.UnlockSerialTempCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event UnLCKserialTemp_FSCompletedEventHandler UnLCKserialTemp_FSCompleted {
            add { this.UnLCKserialTemp_FSCompletedHandlers += value; }
            remove { this.UnLCKserialTemp_FSCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event ResetCIDserialTemp_FSCompletedEventHandler ResetCIDserialTemp_FSCompleted {
            // Subscribers go to ResetCIDserialTemp_FSCompletedHandlers. This is distinct from
            // sGetResetCIDserialTemp_FSCompleted, which the completion method above invokes.
            add { this.ResetCIDserialTemp_FSCompletedHandlers += value; }
            remove { this.ResetCIDserialTemp_FSCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event ResetIPlockedTemp_FSCompletedEventHandler ResetIPlockedTemp_FSCompleted {
            // Once the last handler is removed, the field returns to null, as delegate subtraction
            // leaves nothing behind.
            add { this.ResetIPlockedTemp_FSCompletedHandlers += value; }
            remove { this.ResetIPlockedTemp_FSCompletedHandlers -= value; }
        }
    }
}
