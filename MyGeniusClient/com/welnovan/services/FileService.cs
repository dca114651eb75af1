namespace MyGeniusClient.com.welnovan.services {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IFileWebservice", Namespace="http://tempuri.org/")]
    public partial class FileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ResetOS_ABLtransTemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sGetResetCIDserialTemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetFTDIserialTemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sGetResetFTDIserialTemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sGetLogDispTemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sGetLogKeyTemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sGetLogSDtemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sGetLogFTDItemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sGetLogIPtemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sGetLogClientTemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataMasterClientFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyGeniusFamEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyGeniusDeviceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyGeniusDeviceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMyGeniusStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMyGeniusStatus2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMyGeniusStatus3OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMyGeniusStatus4OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqMyGeniusChangeFamOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyGeniusManagerKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMyGeniusCodFamOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsMyGeniusABLnecOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsMyGeniusInAttesaCambioOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMyGeniusNoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMyGeniusAggForzOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMyGeniusFileModOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMyGeniusInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyGeniusResetDispOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancReqMyGeniusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyGeniusFamNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback bRegSWinfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback MyGeniusManagerGetFileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback MyGeniusManagerSendFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback MyGeniusManagerGetFileStreamOperationCompleted;
        
        private System.Threading.SendOrPostCallback MyGeniusClientGetFileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback MyGeniusClientSendFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback MyGeniusClientGetFileStreamOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoriaFPOperationCompleted;
        
        private System.Threading.SendOrPostCallback bCheckLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInfoSettaggioClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInfoSettaggioCliente2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getSettaggioClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSettaggioCliente2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getCostoSettaggioCliente2OperationCompleted;
        
        private System.Threading.SendOrPostCallback bCheckSettaggioOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContrattiOperationCompleted;
        
        private System.Threading.SendOrPostCallback bRegProgDongleOperationCompleted;
        
        private System.Threading.SendOrPostCallback sGetInfoDllDongleOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateGeniusDongleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDongleDOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckGeniusDongleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersions2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveActivationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveActivationRBOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveActivationTPMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFPClientTrasdataOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsCustomerLockedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocAggInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecialInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocRapidInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocSerialInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocPluginInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocOptionsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocSoftwareInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsCustomerLockedSpinOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusABLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeniusABLImportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveKeyLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsUpdateLockedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRaceBINOperationCompleted;
        
        private System.Threading.SendOrPostCallback RaceBINImportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback FPFileSentOperationCompleted;
        
        private System.Threading.SendOrPostCallback FPFileSent2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FPmailWebserviceTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocalUpdateMD5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataABLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataABL2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataABL4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataABL5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataABL_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointTrasdataABLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointTrasdataABL4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointTrasdataABL5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointTrasdataABL_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointGeniusABLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointGeniusABL4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointGeniusABL5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointGeniusABL8OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointTrasdataABL8OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointGeniusABL_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyGeniusABL_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckMyGeniusDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegMyGeniusDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrasdataABLImportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback FlashPointTrasdataABLImportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback FlashPointGeniusABLImportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusABL2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusABL3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusABL4OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusABL5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusABL8OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataABL8OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusABL_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyGeniusABL8OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyGeniusABL8_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusABL8_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusGOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusGOS2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusGOStestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataTOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataTOStestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeniusSpecialFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrasdataSpecialFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeniusABLImported2OperationCompleted;
        
        private System.Threading.SendOrPostCallback MyGeniusABLImportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFPClientKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointActivationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFlashPointActivation_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBinDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBinDS_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBinRapidBike_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback BinDSimportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback BinRaceImportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBinRaceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBinRace_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback RapidKitInfoReqOperationCompleted;
        
        private System.Threading.SendOrPostCallback RaceInfoReqOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlockSerialTempOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnLCKserialTemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetCIDserialTemp_FSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetIPlockedTemp_FSOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public FileService() {
            this.Url = global::MyGeniusClient.Properties.Settings.Default.MyGeniusClient_com_welnovan_services_FileService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ResetOS_ABLtransTemp_FSCompletedEventHandler ResetOS_ABLtransTemp_FSCompleted;
        
        /// <remarks/>
        public event sGetResetCIDserialTemp_FSCompletedEventHandler sGetResetCIDserialTemp_FSCompleted;
        
        /// <remarks/>
        public event ResetFTDIserialTemp_FSCompletedEventHandler ResetFTDIserialTemp_FSCompleted;
        
        /// <remarks/>
        public event sGetResetFTDIserialTemp_FSCompletedEventHandler sGetResetFTDIserialTemp_FSCompleted;
        
        /// <remarks/>
        public event sGetLogDispTemp_FSCompletedEventHandler sGetLogDispTemp_FSCompleted;
        
        /// <remarks/>
        public event sGetLogKeyTemp_FSCompletedEventHandler sGetLogKeyTemp_FSCompleted;
        
        /// <remarks/>
        public event sGetLogSDtemp_FSCompletedEventHandler sGetLogSDtemp_FSCompleted;
    }
}
