/*
 * Wraps the FileService proxy so that each operation returns a plain value instead of throwing.
 * Every call passes the security code read from the settings in the constructor. Each string reply
 * goes through IsCodiceErrore, which turns an E followed by digits into the stored error. Any
 * exception goes through ErroreConnessione, which stores E01 with the exception text appended.
 * m_LastError is replaced only on these failures, so successful calls leave the previous error in
 * place. Document lists come back as CWebStructures.DSAggInfo copies built by ToList.
 */
using System;
using System.Collections.Generic;
using MyGeniusClient.com.welnovan.services;

namespace MyGeniusClient
{
    /// <summary>
    /// Accesso del programma al web service FileService (indirizzo dal setting
    /// MyGeniusClient_com_welnovan_services_FileService, letto dal costruttore del proxy).
    /// Il servizio risponde con codici "Exx" (WS_ERROR) in caso di errore: getLastError() li restituisce
    /// come Error di sorgente WEBSERVICE; un errore di trasporto diventa E01.
    /// </summary>
    public class CWebServicesDS
    {
        #region VARIABLES
        private FileService m_WebSrv;
        private string m_cSecurityCode;
        private Error m_LastError;
        #endregion

        public CWebServicesDS()
        {
            m_WebSrv = new FileService();
            // Read once, so a later change of the setting reaches only instances created after it.
            m_cSecurityCode = Properties.Settings.Default.WebServiceSecurityCode;
            m_LastError = new Error((int)WS_ERROR.ER_NONE, ErrorSource.WEBSERVICE);
        }

        public Error getLastError()
        {
            return m_LastError;
        }

        #region MYGENIUS
        public string GetMyGeniusManagerKey(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3)
        {
            try
            {
                // The reply is returned even when it is an Exx error code, with getLastError set,
                // while a transport failure returns an empty string instead.
                string cRisposta = m_WebSrv.GetMyGeniusManagerKey(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, m_cSecurityCode);
                IsCodiceErrore(cRisposta);
                return cRisposta;
            }
            catch (Exception e)
            {
                ErroreConnessione(e);
                return "";
            }
        }

        /// <summary>
        /// Stato del dispositivo, famiglia, protocollo, stato dello scambio file e versione GOS
        /// (operazione SetMyGeniusStatus4).
        /// </summary>
        public bool SetMyGeniusStatus(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, uint nStato, string sCodFam, string sProtoIdent, string sProto, int nStatoScambio, string sVersione)
        {
            try
            {
                // nStato is cast to int and nStatoScambio to byte without range checks, so in the
                // default unchecked context a nStatoScambio of 300 is sent as 44. The result is
                // true unless the reply is an error code.
                return !IsCodiceErrore(m_WebSrv.SetMyGeniusStatus4(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, m_cSecurityCode, (int)nStato, true, sCodFam, sProtoIdent, sProto, (byte)nStatoScambio, true, sVersione));
            }
            catch (Exception e)
            {
                ErroreConnessione(e);
                return false;
            }
        }

        /// <summary>
        /// strErrore: il codice "Exx" del servizio ("E28": cambio gia' richiesto), "E_CONN" se il servizio
        /// non e' raggiungibile, vuoto se la richiesta e' registrata.
        /// </summary>
        public bool ReqMyGeniusChangeFam(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, uint nStato, out string strErrore)
        {
            strErrore = "";
            try
            {
                string cRisposta = m_WebSrv.ReqMyGeniusChangeFam(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, m_cSecurityCode, (int)nStato, true);
                // Unlike the status call, the caller gets the code text itself in strErrore, while
                // getLastError holds it as a number.
                if (IsCodiceErrore(cRisposta))
                {
                    strErrore = cRisposta;
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                ErroreConnessione(e);
                strErrore = "E_CONN";
                return false;
            }
        }

        public bool IsMyGeniusABLnec(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, uint nStato)
        {
            bool bABLnec = false;
            bool bSpecified;
            try
            {
                // Only bABLnec is read and bSpecified is discarded. The reply is not checked for
                // an error code, and a transport failure also returns false.
                m_WebSrv.IsMyGeniusABLnec(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, m_cSecurityCode, (int)nStato, true, out bABLnec, out bSpecified);
            }
            catch (Exception e)
            {
                ErroreConnessione(e);
                return false;
            }
            return bABLnec;
        }

        public bool GetFamilyNameByFamCod(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string sCodFam, ref string famName, out string sErrore)
        {
            sErrore = "";
            try
            {
                // Only the family code and the security code are sent to the service. famName is
                // changed only on success, so on failure it keeps the value the caller passed in.
                string cRisposta = m_WebSrv.GetMyGeniusFamName(sCodFam, m_cSecurityCode);
                if (IsCodiceErrore(cRisposta))
                {
                    sErrore = cRisposta;
                    return false;
                }
                famName = cRisposta;
                return true;
            }
            catch (Exception e)
            {
                ErroreConnessione(e);
                sErrore = "E_CONN";
                return false;
            }
        }

        public bool IsMyGeniusAttesaCambio(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, uint nStato, out bool isMyGeniusInAttesaCambio)
        {
            bool bSpecified;
            isMyGeniusInAttesaCambio = false;
            try
            {
                // The return value reports whether the service answered. The answer itself is in
                // isMyGeniusInAttesaCambio, which stays false when the call fails.
                m_WebSrv.IsMyGeniusInAttesaCambio(sSerialNumber, sCodMan, SerialNumber2, SerialNumber3, m_cSecurityCode, (int)nStato, true, out isMyGeniusInAttesaCambio, out bSpecified);
            }
            catch (Exception e)
            {
                ErroreConnessione(e);
                return false;
            }
            return true;
        }
        #endregion

        #region AGGIORNAMENTI
        /// <summary>
        /// MD5 del file di aggiornamento sul server, "E01" se non c'e' o il servizio non risponde.
        /// </summary>
        public string GetLocalUpdateMD5(string cNomeFile)
        {
            try
            {
                string cRisposta = m_WebSrv.GetLocalUpdateMD5(cNomeFile, m_cSecurityCode);
                IsCodiceErrore(cRisposta);
                return cRisposta;
            }
            catch (Exception e)
            {
                ErroreConnessione(e);
                // WS_ERROR.E01.ToString() is the enum member's name, E01, so a transport failure
                // yields the same text as the service's own E01 reply.
                return WS_ERROR.E01.ToString();
            }
        }
        #endregion

        #region DOCUMENTI
        // bGestisciErrori: con true (come passano tutti i chiamanti) un errore del servizio non esce come
        // eccezione, il metodo restituisce null e getLastError() lo descrive; con false l'eccezione sale al chiamante.

        public List<CWebStructures.DSAggInfo> GetManual(string cLingua, bool bGestisciErrori)
        {
            try
            {
                return ToList(m_WebSrv.GetDocSoftwareInfo(cLingua, m_cSecurityCode));
            }
            catch (Exception e)
            {
                // throw without an operand rethrows the original exception with its stack trace,
                // and m_LastError is then left unchanged.
                if (!bGestisciErrori)
                    throw;
                ErroreConnessione(e);
                return null;
            }
        }

        /// <summary>
        /// Documenti della tipologia ("SERIAL" o "PLUGIN") il cui nome inizia con cNomeFile ("*" = tutti).
        /// </summary>
        public List<CWebStructures.DSAggInfo> GetDocInfo(string cNomeFile, string cLingua, string cTipologia, bool bGestisciErrori)
        {
            try
            {
                // Any tipologia other than PLUGIN, in any letter case, is served by the
                // serial-document operation.
                if (cTipologia.ToUpper() == "PLUGIN")
                    return ToList(m_WebSrv.GetDocPluginInfo(cNomeFile, cLingua, m_cSecurityCode));
                return ToList(m_WebSrv.GetDocSerialInfo(cNomeFile, cLingua, m_cSecurityCode));
            }
            catch (Exception e)
            {
                if (!bGestisciErrori)
                    throw;
                ErroreConnessione(e);
                return null;
            }
        }

        public List<CWebStructures.DSAggInfo> GetMultipleDocInfo(List<string> aNomiFile, string cLingua, string cTipologia, bool bGestisciErrori)
        {
            List<CWebStructures.DSAggInfo> aInfo = new List<CWebStructures.DSAggInfo>();
            foreach (string cNomeFile in aNomiFile)
            {
                // Stops at the first name whose lookup failed and discards what was gathered, so
                // the result is either the full concatenation or null. An empty name list gives an
                // empty list.
                List<CWebStructures.DSAggInfo> aDoc = GetDocInfo(cNomeFile, cLingua, cTipologia, bGestisciErrori);
                if (aDoc == null)
                    return null;
                aInfo.AddRange(aDoc);
            }
            return aInfo;
        }

        private static List<CWebStructures.DSAggInfo> ToList(DSAggInfo[] aInfo)
        {
            List<CWebStructures.DSAggInfo> aRet = new List<CWebStructures.DSAggInfo>();
            // A null array from the service becomes an empty list, so null from the public
            // document methods always means an error, never just no documents.
            if (aInfo != null)
            {
                foreach (DSAggInfo info in aInfo)
                    aRet.Add(new CWebStructures.DSAggInfo(info));
            }
            return aRet;
        }
        #endregion

        #region ERRORI
        /// <summary>
        /// Una risposta "Exx" (E seguita dal numero di WS_ERROR) e' un errore del servizio.
        /// </summary>
        private bool IsCodiceErrore(string cRisposta)
        {
            int nCodice;
            // For example E28 parses to 28 and is stored as Error(28, WEBSERVICE). E alone, a null
            // reply or EAB are treated as normal replies and leave m_LastError untouched.
            if (cRisposta == null || cRisposta.Length < 2 || cRisposta[0] != 'E' || !int.TryParse(cRisposta.Substring(1), out nCodice))
                return false;
            m_LastError = new Error(nCodice, ErrorSource.WEBSERVICE);
            return true;
        }

        private void ErroreConnessione(Exception e)
        {
            m_LastError = new Error((int)WS_ERROR.E01, ErrorSource.WEBSERVICE);
            // The exception text is appended on a new line to the message of E01, so the message
            // carries both the E01 description and the cause.
            m_LastError.Message += "\n" + e.Message;
        }
        #endregion
    }
}
