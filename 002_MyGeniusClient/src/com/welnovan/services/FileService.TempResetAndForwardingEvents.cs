namespace MyGeniusClient.com.welnovan.services {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/ResetOS_ABLtransTemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetOS_ABLtransTemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerial, bool bOS, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bOSSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified, out bool ResetOS_ABLtransTemp_FSResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool ResetOS_ABLtransTemp_FSResultSpecified) {
            // Arguments must stay in the same order as the method's parameters. The Specified
            // flags are not sent themselves; when one is false, its value (bOS or nCodUtente) is
            // left out of the request.
            object[] results = this.Invoke("ResetOS_ABLtransTemp_FS", new object[] {
                        sSerial,
                        bOS,
                        bOSSpecified,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // The response array holds the result first and its Specified flag second. Don't
            // reorder these reads.
            ResetOS_ABLtransTemp_FSResult = ((bool)(results[0]));
            // When this comes back false, the server sent no result element, and
            // ResetOS_ABLtransTemp_FSResult is just the default false.
            ResetOS_ABLtransTemp_FSResultSpecified = ((bool)(results[1]));
        }

        /// <remarks/>
        public void ResetOS_ABLtransTemp_FSAsync(string sSerial, bool bOS, bool bOSSpecified, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            this.ResetOS_ABLtransTemp_FSAsync(sSerial, bOS, bOSSpecified, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }

        /// <remarks/>
        public void ResetOS_ABLtransTemp_FSAsync(string sSerial, bool bOS, bool bOSSpecified, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // The callback delegate is created once, on the first async call, and reused by every
            // later call.
            if ((this.ResetOS_ABLtransTemp_FSOperationCompleted == null)) {
                this.ResetOS_ABLtransTemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetOS_ABLtransTemp_FSOperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted through the synchronization
            // context of the calling thread, so a call made from the UI thread completes on the UI
            // thread.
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
        /// This only receives the state object from InvokeAsync above, so arg is always an
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnResetOS_ABLtransTemp_FSOperationCompleted(object arg) {
            // With no handler attached, the completion is dropped, including any Error it carries.
            if ((this.d != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. Reading the
                // result from an errored or cancelled call is up to the typed args class.
                this.d(this, new ResetOS_ABLtransTemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFileWebservice/sGetResetCIDserialTemp_FS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sGetResetCIDserialTemp_FS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sSerial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string cSecurityCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string sUtente, int nCodUtente, [System.Xml.Serialization.XmlIgnoreAttribute()] bool nCodUtenteSpecified) {
            // Same ordering rule as the reset call: arguments follow the parameter list, and
            // nCodUtenteSpecified false omits nCodUtente.
            object[] results = this.Invoke("sGetResetCIDserialTemp_FS", new object[] {
                        sSerial,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified});
            // The return element is nullable, so a nil response gives null rather than an empty
            // string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void sGetResetCIDserialTemp_FSAsync(string sSerial, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified) {
            // Passes a null userState, so completions from overlapping calls made this way can't
            // be told apart by state.
            this.sGetResetCIDserialTemp_FSAsync(sSerial, cSecurityCode, sUtente, nCodUtente, nCodUtenteSpecified, null);
        }

        /// <remarks/>
        public void sGetResetCIDserialTemp_FSAsync(string sSerial, string cSecurityCode, string sUtente, int nCodUtente, bool nCodUtenteSpecified, object userState) {
            // Created once on first use, like the reset callback.
            if ((this.sGetResetCIDserialTemp_FSOperationCompleted == null)) {
                this.sGetResetCIDserialTemp_FSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsGetResetCIDserialTemp_FSOperationCompleted);
            }
            this.InvokeAsync("sGetResetCIDserialTemp_FS", new object[] {
                        sSerial,
                        cSecurityCode,
                        sUtente,
                        nCodUtente,
                        nCodUtenteSpecified}, this.sGetResetCIDserialTemp_FSOperationCompleted, userState);
        }

        private void OnsGetResetCIDserialTemp_FSOperationCompleted(object arg) {
            // With no handler attached, the completion and any error are dropped.
            if ((this.f != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.f(this, new sGetResetCIDserialTemp_FSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public event GetGeniusInfoCompletedEventHandler GetGeniusInfoCompleted {
            // Each event forwards add and remove to its own delegate field. Adding the same
            // handler twice makes it run twice, and removing one that was never added changes
            // nothing.
            add { this.dv += value; }
            remove { this.dv -= value; }
        }
        
        /// <remarks/>
        public event GetTrasdataInfoCompletedEventHandler GetTrasdataInfoCompleted {
            add { this.dw += value; }
            remove { this.dw -= value; }
        }
        
        /// <remarks/>
        public event GetGeniusSpecialFileCompletedEventHandler GetGeniusSpecialFileCompleted {
            add { this.dx += value; }
            remove { this.dx -= value; }
        }
        
        /// <remarks/>
        public event GetTrasdataSpecialFileCompletedEventHandler GetTrasdataSpecialFileCompleted {
            add { this.dy += value; }
            remove { this.dy -= value; }
        }
        
        /// <remarks/>
        public event GeniusABLImported2CompletedEventHandler GeniusABLImported2Completed {
            add { this.dz += value; }
            remove { this.dz -= value; }
        }
        
        /// <remarks/>
        public event MyGeniusABLImportedCompletedEventHandler MyGeniusABLImportedCompleted {
            add { this.ea += value; }
            remove { this.ea -= value; }
        }
        
        /// <remarks/>
        public event GetFPClientKeysCompletedEventHandler GetFPClientKeysCompleted {
            add { this.eb += value; }
            remove { this.eb -= value; }
        }
        
        /// <remarks/>
        public event GetFlashPointActivationCompletedEventHandler GetFlashPointActivationCompleted {
            add { this.ec += value; }
            remove { this.ec -= value; }
        }
        
        /// <remarks/>
        public event GetFlashPointActivation_FSCompletedEventHandler GetFlashPointActivation_FSCompleted {
            add { this.ed += value; }
            remove { this.ed -= value; }
        }
        
        /// <remarks/>
        public event GetBinDSCompletedEventHandler GetBinDSCompleted {
            add { this.ee += value; }
            remove { this.ee -= value; }
        }
        
        /// <remarks/>
        public event GetBinDS_FSCompletedEventHandler GetBinDS_FSCompleted {
            add { this.ef += value; }
            remove { this.ef -= value; }
        }
        
        /// <remarks/>
        public event GetBinRapidBike_FSCompletedEventHandler GetBinRapidBike_FSCompleted {
            add { this.eg += value; }
            remove { this.eg -= value; }
        }
        
        /// <remarks/>
        public event BinDSimportedCompletedEventHandler BinDSimportedCompleted {
            add { this.eh += value; }
            remove { this.eh -= value; }
        }
        
        /// <remarks/>
        public event BinRaceImportedCompletedEventHandler BinRaceImportedCompleted {
            add { this.ei += value; }
            remove { this.ei -= value; }
        }
        
        /// <remarks/>
        public event GetBinRaceCompletedEventHandler GetBinRaceCompleted {
            add { this.ej += value; }
            remove { this.ej -= value; }
        }
        
        /// <remarks/>
        public event GetBinRace_FSCompletedEventHandler GetBinRace_FSCompleted {
            add { this.ek += value; }
            remove { this.ek -= value; }
        }
        
        /// <remarks/>
        public event RapidKitInfoReqCompletedEventHandler RapidKitInfoReqCompleted {
            add { this.el += value; }
            remove { this.el -= value; }
        }
        
        /// <remarks/>
        public event RaceInfoReqCompletedEventHandler RaceInfoReqCompleted {
            add { this.em += value; }
            remove { this.em -= value; }
        }
        
        /// <remarks/>
        public event UnlockSerialTempCompletedEventHandler UnlockSerialTempCompleted {
            add { this.en += value; }
            remove { this.en -= value; }
        }
        
        /// <remarks/>
        public event UnLCKserialTemp_FSCompletedEventHandler UnLCKserialTemp_FSCompleted {
            add { this.eo += value; }
            remove { this.eo -= value; }
        }
        
        /// <remarks/>
        public event ResetCIDserialTemp_FSCompletedEventHandler ResetCIDserialTemp_FSCompleted {
            add { this.ep += value; }
            remove { this.ep -= value; }
        }
        
        /// <remarks/>
        public event ResetIPlockedTemp_FSCompletedEventHandler ResetIPlockedTemp_FSCompleted {
            add { this.eq += value; }
            remove { this.eq -= value; }
        }
    }
}
