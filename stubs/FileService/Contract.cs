// Stand-in for the vendor's FileService web service (WCF, BasicHttpBinding_IFileWebservice): the
// service contract IFileWebservice with only the operations the client calls, and the DSAggInfo
// data type, in the shapes the client's XmlSerializer proxy (com/welnovan/services) reads.
using System.ServiceModel;
using System.Xml.Serialization;

namespace FileService
{
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IFileWebservice
    {
        [OperationContract]
        string SetMyGeniusStatus4(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, string sCodFam, string sProtoIdent, string sProto, byte nNumMod, string sVersion);

        [OperationContract]
        string ReqMyGeniusChangeFam(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus);

        [OperationContract]
        string GetMyGeniusManagerKey(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode);

        [OperationContract]
        bool IsMyGeniusABLnec(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus);

        [OperationContract]
        bool IsMyGeniusInAttesaCambio(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus);

        [OperationContract]
        bool SaveActivation(string sSerialNumber, string sCodMan, out bool bIsNew);

        [OperationContract]
        string GetMyGeniusFamName(string sCodFam, string cSecurityCode);

        [OperationContract]
        string GetLocalUpdateMD5(string sFileName, string cSecurityCode);

        [OperationContract]
        DSAggInfoList GetDocSoftwareInfo(string sLingua, string cSecurityCode);

        [OperationContract]
        DSAggInfoList GetDocSerialInfo(string sNomeFile, string sLingua, string cSecurityCode);

        [OperationContract]
        DSAggInfoList GetDocPluginInfo(string sNomeFile, string sLingua, string cSecurityCode);
    }

    /// <summary>DSAggInfo[] as WCF writes it: the items in the data contract namespace.</summary>
    public class DSAggInfoList
    {
        [XmlElement("DSAggInfo", Namespace = DSAggInfo.Ns)] public DSAggInfo[] Items { get; set; }
    }

    [XmlType(Namespace = Ns)]
    public class DSAggInfo
    {
        public const string Ns = "http://schemas.datacontract.org/2004/07/FileWebservice";

        [XmlElement(IsNullable = true)] public string AliasName { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? Date { get; set; }
        [XmlElement(IsNullable = true)] public string FileMD5 { get; set; }
        [XmlElement(IsNullable = true)] public string FtpName { get; set; }
        [XmlElement(IsNullable = true)] public string Version { get; set; }
    }
}
