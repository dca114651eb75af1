namespace MyGeniusClient.com.welnovan.services {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
    public partial class DSFileFTP {
        private System.Nullable<System.DateTime> dFileDateField;
        
        private bool dFileDateFieldSpecified;
        
        private string sCRCField;
        
        private string sErrorField;
        
        private string sFTPaddressField;
        
        private string sFTPpassField;
        
        private string sFTPuserField;
        
        private string sFileNameField;
        
        private string sMD5Field;
        
        private string sPathField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dFileDate {
            get {
                return this.dFileDateField;
            }
            set {
                this.dFileDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dFileDateSpecified {
            get {
                return this.dFileDateFieldSpecified;
            }
            set {
                this.dFileDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sCRC {
            get {
                return this.sCRCField;
            }
            set {
                this.sCRCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sError {
            get {
                return this.sErrorField;
            }
            set {
                this.sErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sFTPaddress {
            get {
                return this.sFTPaddressField;
            }
            set {
                this.sFTPaddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sFTPpass {
            get {
                return this.sFTPpassField;
            }
            set {
                this.sFTPpassField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sFTPuser {
            get {
                return this.sFTPuserField;
            }
            set {
                this.sFTPuserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sFileName {
            get {
                return this.sFileNameField;
            }
            set {
                this.sFileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sMD5 {
            get {
                return this.sMD5Field;
            }
            set {
                this.sMD5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sPath {
            get {
                return this.sPathField;
            }
            set {
                this.sPathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
    public partial class DSClientInfo {
        private string errorField;
        
        private string kPrCField;
        
        private string kPuCField;
        
        private string kPuMField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KPrC {
            get {
                return this.kPrCField;
            }
            set {
                this.kPrCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KPuC {
            get {
                return this.kPuCField;
            }
            set {
                this.kPuCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KPuM {
            get {
                return this.kPuMField;
            }
            set {
                this.kPuMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
    public partial class DSAggInfo {
        private string aliasNameField;
        
        private System.Nullable<System.DateTime> dateField;
        
        private bool dateFieldSpecified;
        
        private string fileMD5Field;
        
        private string ftpNameField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AliasName {
            get {
                return this.aliasNameField;
            }
            set {
                this.aliasNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FileMD5 {
            get {
                return this.fileMD5Field;
            }
            set {
                this.fileMD5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FtpName {
            get {
                return this.ftpNameField;
            }
            set {
                this.ftpNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
    public partial class DSFileVersion2 {
        private System.Nullable<System.DateTime> dateField;
        
        private bool dateFieldSpecified;
        
        private string nameField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
    public partial class DSInfoSettaggioCliente {
        private bool bScaricatoBasicField;
        
        private bool bScaricatoBasicFieldSpecified;
        
        private bool bScaricatoSTDField;
        
        private bool bScaricatoSTDFieldSpecified;
        
        private double dCreditiBasicField;
        
        private bool dCreditiBasicFieldSpecified;
        
        private double dCreditiSTDField;
        
        private bool dCreditiSTDFieldSpecified;
        
        private int nCodCenField;
        
        private bool nCodCenFieldSpecified;
        
        private int nCreditiDisponibiliField;
        
        private bool nCreditiDisponibiliFieldSpecified;
        
        private int nDownloadGiornalieriDisponibiliField;
        
        private bool nDownloadGiornalieriDisponibiliFieldSpecified;
        
        private string sADRverField;
        
        private string sEsitoField;
        
        private string sListaMappeField;
        
        private string sListaPatchField;
        
        private string sRagioneSocialeField;
        
        public bool bScaricatoBasic {
            get {
                return this.bScaricatoBasicField;
            }
            set {
                this.bScaricatoBasicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bScaricatoBasicSpecified {
            get {
                return this.bScaricatoBasicFieldSpecified;
            }
            set {
                this.bScaricatoBasicFieldSpecified = value;
            }
        }
        
        public bool bScaricatoSTD {
            get {
                return this.bScaricatoSTDField;
            }
            set {
                this.bScaricatoSTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bScaricatoSTDSpecified {
            get {
                return this.bScaricatoSTDFieldSpecified;
            }
            set {
                this.bScaricatoSTDFieldSpecified = value;
            }
        }
        
        public double dCreditiBasic {
            get {
                return this.dCreditiBasicField;
            }
            set {
                this.dCreditiBasicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dCreditiBasicSpecified {
            get {
                return this.dCreditiBasicFieldSpecified;
            }
            set {
                this.dCreditiBasicFieldSpecified = value;
            }
        }
        
        public double dCreditiSTD {
            get {
                return this.dCreditiSTDField;
            }
            set {
                this.dCreditiSTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dCreditiSTDSpecified {
            get {
                return this.dCreditiSTDFieldSpecified;
            }
            set {
                this.dCreditiSTDFieldSpecified = value;
            }
        }
        
        public int nCodCen {
            get {
                return this.nCodCenField;
            }
            set {
                this.nCodCenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nCodCenSpecified {
            get {
                return this.nCodCenFieldSpecified;
            }
            set {
                this.nCodCenFieldSpecified = value;
            }
        }
        
        public int nCreditiDisponibili {
            get {
                return this.nCreditiDisponibiliField;
            }
            set {
                this.nCreditiDisponibiliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nCreditiDisponibiliSpecified {
            get {
                return this.nCreditiDisponibiliFieldSpecified;
            }
            set {
                this.nCreditiDisponibiliFieldSpecified = value;
            }
        }
        
        public int nDownloadGiornalieriDisponibili {
            get {
                return this.nDownloadGiornalieriDisponibiliField;
            }
            set {
                this.nDownloadGiornalieriDisponibiliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nDownloadGiornalieriDisponibiliSpecified {
            get {
                return this.nDownloadGiornalieriDisponibiliFieldSpecified;
            }
            set {
                this.nDownloadGiornalieriDisponibiliFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sADRver {
            get {
                return this.sADRverField;
            }
            set {
                this.sADRverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sEsito {
            get {
                return this.sEsitoField;
            }
            set {
                this.sEsitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sListaMappe {
            get {
                return this.sListaMappeField;
            }
            set {
                this.sListaMappeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sListaPatch {
            get {
                return this.sListaPatchField;
            }
            set {
                this.sListaPatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sRagioneSociale {
            get {
                return this.sRagioneSocialeField;
            }
            set {
                this.sRagioneSocialeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
    public partial class DSInfoSettaggioCliente2 {
        private bool bAbilitatoOptionsField;
        
        private bool bAbilitatoOptionsFieldSpecified;
        
        private bool bHasOptionsField;
        
        private bool bHasOptionsFieldSpecified;
        
        private bool bScaricatoBasicField;
        
        private bool bScaricatoBasicFieldSpecified;
        
        private bool bScaricatoOptionsField;
        
        private bool bScaricatoOptionsFieldSpecified;
        
        private bool bScaricatoSTDField;
        
        private bool bScaricatoSTDFieldSpecified;
        
        private double dCreditiBasicField;
        
        private bool dCreditiBasicFieldSpecified;
        
        private double dCreditiOptionsField;
        
        private bool dCreditiOptionsFieldSpecified;
        
        private double dCreditiSTDField;
        
        private bool dCreditiSTDFieldSpecified;
        
        private int nCodCenField;
        
        private bool nCodCenFieldSpecified;
        
        private int nCreditiDisponibiliField;
        
        private bool nCreditiDisponibiliFieldSpecified;
        
        private int nDownloadGiornalieriDisponibiliField;
        
        private bool nDownloadGiornalieriDisponibiliFieldSpecified;
        
        private string sADRverField;
        
        private string sEsitoField;
        
        private string sListaMappeField;
        
        private string sListaOptionsField;
        
        private string sListaPatchField;
        
        private string sRagioneSocialeField;
        
        public bool bAbilitatoOptions {
            get {
                return this.bAbilitatoOptionsField;
            }
            set {
                this.bAbilitatoOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bAbilitatoOptionsSpecified {
            get {
                return this.bAbilitatoOptionsFieldSpecified;
            }
            set {
                this.bAbilitatoOptionsFieldSpecified = value;
            }
        }
        
        public bool bHasOptions {
            get {
                return this.bHasOptionsField;
            }
            set {
                this.bHasOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bHasOptionsSpecified {
            get {
                return this.bHasOptionsFieldSpecified;
            }
            set {
                this.bHasOptionsFieldSpecified = value;
            }
        }
        
        public bool bScaricatoBasic {
            get {
                return this.bScaricatoBasicField;
            }
            set {
                this.bScaricatoBasicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bScaricatoBasicSpecified {
            get {
                return this.bScaricatoBasicFieldSpecified;
            }
            set {
                this.bScaricatoBasicFieldSpecified = value;
            }
        }
        
        public bool bScaricatoOptions {
            get {
                return this.bScaricatoOptionsField;
            }
            set {
                this.bScaricatoOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bScaricatoOptionsSpecified {
            get {
                return this.bScaricatoOptionsFieldSpecified;
            }
            set {
                this.bScaricatoOptionsFieldSpecified = value;
            }
        }
        
        public bool bScaricatoSTD {
            get {
                return this.bScaricatoSTDField;
            }
            set {
                this.bScaricatoSTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bScaricatoSTDSpecified {
            get {
                return this.bScaricatoSTDFieldSpecified;
            }
            set {
                this.bScaricatoSTDFieldSpecified = value;
            }
        }
        
        public double dCreditiBasic {
            get {
                return this.dCreditiBasicField;
            }
            set {
                this.dCreditiBasicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dCreditiBasicSpecified {
            get {
                return this.dCreditiBasicFieldSpecified;
            }
            set {
                this.dCreditiBasicFieldSpecified = value;
            }
        }
        
        public double dCreditiOptions {
            get {
                return this.dCreditiOptionsField;
            }
            set {
                this.dCreditiOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dCreditiOptionsSpecified {
            get {
                return this.dCreditiOptionsFieldSpecified;
            }
            set {
                this.dCreditiOptionsFieldSpecified = value;
            }
        }
        
        public double dCreditiSTD {
            get {
                return this.dCreditiSTDField;
            }
            set {
                this.dCreditiSTDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dCreditiSTDSpecified {
            get {
                return this.dCreditiSTDFieldSpecified;
            }
            set {
                this.dCreditiSTDFieldSpecified = value;
            }
        }
        
        public int nCodCen {
            get {
                return this.nCodCenField;
            }
            set {
                this.nCodCenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nCodCenSpecified {
            get {
                return this.nCodCenFieldSpecified;
            }
            set {
                this.nCodCenFieldSpecified = value;
            }
        }
        
        public int nCreditiDisponibili {
            get {
                return this.nCreditiDisponibiliField;
            }
            set {
                this.nCreditiDisponibiliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nCreditiDisponibiliSpecified {
            get {
                return this.nCreditiDisponibiliFieldSpecified;
            }
            set {
                this.nCreditiDisponibiliFieldSpecified = value;
            }
        }
        
        public int nDownloadGiornalieriDisponibili {
            get {
                return this.nDownloadGiornalieriDisponibiliField;
            }
            set {
                this.nDownloadGiornalieriDisponibiliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nDownloadGiornalieriDisponibiliSpecified {
            get {
                return this.nDownloadGiornalieriDisponibiliFieldSpecified;
            }
            set {
                this.nDownloadGiornalieriDisponibiliFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sADRver {
            get {
                return this.sADRverField;
            }
            set {
                this.sADRverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sEsito {
            get {
                return this.sEsitoField;
            }
            set {
                this.sEsitoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sListaMappe {
            get {
                return this.sListaMappeField;
            }
            set {
                this.sListaMappeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sListaOptions {
            get {
                return this.sListaOptionsField;
            }
            set {
                this.sListaOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sListaPatch {
            get {
                return this.sListaPatchField;
            }
            set {
                this.sListaPatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sRagioneSociale {
            get {
                return this.sRagioneSocialeField;
            }
            set {
                this.sRagioneSocialeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
    public partial class DWcontratti {
        private bool attivoField;
        
        private bool attivoFieldSpecified;
        
        private bool permanenteField;
        
        private bool permanenteFieldSpecified;
        
        private string codCliField;
        
        private string codContrattoField;
        
        private System.DateTime dataInizioField;
        
        private System.DateTime dataFineField;
        
        private bool dataFineFieldSpecified;
        
        private bool dataInizioFieldSpecified;
        
        private string descrContrattoField;
        
        private int downloadDispField;
        
        private bool downloadDispFieldSpecified;

        public bool Attivo {
            get {
                return this.attivoField;
            }
            set {
                this.attivoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttivoSpecified {
            get {
                return this.attivoFieldSpecified;
            }
            set {
                this.attivoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CodCli {
            get {
                return this.codCliField;
            }
            set {
                this.codCliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CodContratto {
            get {
                return this.codContrattoField;
            }
            set {
                this.codContrattoField = value;
            }
        }
        
        public System.DateTime DataFine {
            get {
                return this.dataFineField;
            }
            set {
                this.dataFineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataFineSpecified {
            get {
                return this.dataFineFieldSpecified;
            }
            set {
                this.dataFineFieldSpecified = value;
            }
        }
        
        public System.DateTime DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                this.dataInizioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataInizioSpecified {
            get {
                return this.dataInizioFieldSpecified;
            }
            set {
                this.dataInizioFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DescrContratto {
            get {
                return this.descrContrattoField;
            }
            set {
                this.descrContrattoField = value;
            }
        }
        
        public int DownloadDisp {
            get {
                return this.downloadDispField;
            }
            set {
                this.downloadDispField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DownloadDispSpecified {
            get {
                return this.downloadDispFieldSpecified;
            }
            set {
                this.downloadDispFieldSpecified = value;
            }
        }
        
        public bool Permanente {
            get {
                return this.permanenteField;
            }
            set {
                this.permanenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermanenteSpecified {
            get {
                return this.permanenteFieldSpecified;
            }
            set {
                this.permanenteFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
    public partial class DSMyGeniusDevice {
        private string codFamField;
        
        private string emailField;
        
        private string nomeField;
        
        private string noteField;
        
        private short numModField;
        
        private bool numModFieldSpecified;
        
        private string protoField;
        
        private string protoIdentField;
        
        private int richiesteField;
        
        private bool richiesteFieldSpecified;
        
        private string serialField;
        
        private int statusField;
        
        private bool statusFieldSpecified;
        
        private string telefonoField;
        
        private string versioneField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CodFam {
            get {
                return this.codFamField;
            }
            set {
                this.codFamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public short NumMod {
            get {
                return this.numModField;
            }
            set {
                this.numModField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumModSpecified {
            get {
                return this.numModFieldSpecified;
            }
            set {
                this.numModFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Proto {
            get {
                return this.protoField;
            }
            set {
                this.protoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProtoIdent {
            get {
                return this.protoIdentField;
            }
            set {
                this.protoIdentField = value;
            }
        }
        
        public int Richieste {
            get {
                return this.richiesteField;
            }
            set {
                this.richiesteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RichiesteSpecified {
            get {
                return this.richiesteFieldSpecified;
            }
            set {
                this.richiesteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FileWebservice")]
    public partial class DSMyGeniusFam {
        private string codFamField;
        
        private string descrField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CodFam {
            get {
                return this.codFamField;
            }
            set {
                this.codFamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }
    }
}
