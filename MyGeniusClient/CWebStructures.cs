using System;

namespace MyGeniusClient
{
    /// <summary>
    /// Strutture che il programma riceve dal web service, staccate dal proxy generato.
    /// </summary>
    public class CWebStructures
    {
        /// <summary>
        /// Informazioni di un documento sul server FTP (manuali, protocolli seriali, plugin).
        /// ftpNameField e' il percorso sotto DOCS/&lt;TIPOLOGIA&gt;/, aliasNameField il nome del file locale.
        /// </summary>
        public class DSAggInfo
        {
            public string aliasNameField;
            public string fileMD5Field;
            public string ftpNameField;
            public DateTime dateField;
            public bool dateFieldSpecified;

            public DSAggInfo(com.welnovan.services.DSAggInfo info)
            {
                aliasNameField = info.AliasName;
                fileMD5Field = info.FileMD5;
                ftpNameField = info.FtpName;
                dateFieldSpecified = info.DateSpecified && info.Date.HasValue;
                if (dateFieldSpecified)
                    dateField = info.Date.Value;
            }
        }
    }
}
