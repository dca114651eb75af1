/*
 * Decides whether a new update package is published by comparing the MD5 the registry holds for
 * the downloaded update zip with the MD5 returned by the web service, and checks a file's MD5
 * case-insensitively.
 */
using System;
using Microsoft.Win32;

namespace MyGeniusClient
{
    class CAggiornamenti
    {
        private string cLastOnlineMd5;

        public bool IsToUpdateSWBySingleFile()
        {
            while (!InternetConn.IsConnect())
            {
                // Waits in 10-minute steps while offline, so the call blocks until a connection
                // exists.
                System.Threading.Thread.Sleep(600000);
            }

            //LeggiRegistro per sapere quale pacchetto UPDATE...zip e' scaricato
            string zipMd5;

            if (!CRegKey.GetMD5OfUpadteFile(out zipMd5))
            {
                return false;
            }

            CWebServicesDS objWS3DS = new CWebServicesDS();

            string cOnlineMd5 = objWS3DS.GetLocalUpdateMD5("MYGClientUpdate.txt");

            if (cOnlineMd5 == null || cOnlineMd5.Trim() == "" || cOnlineMd5.ToUpper() == "E01")
            {
                return false;
            }


            // The online MD5 is remembered before the comparison, so an unchanged value returns
            // false even if it still differs from the local one: each published package is
            // reported once per instance.
            if (cOnlineMd5 == this.cLastOnlineMd5)
                return false;
            else
                this.cLastOnlineMd5 = cOnlineMd5;


            if (cOnlineMd5.ToUpper() != zipMd5.ToUpper())
            {
                return true; // true solo se sono diversi ovviamente ...
            }
            return false;

        }


        public static bool IsCorrectMD5(string PathFile, string CorrectMD5)
        {
            string cLocMd5 = CSharpExtend.CalcMD5(PathFile);
            if (cLocMd5.ToLower() == CorrectMD5.ToLower())
            {
                return true;
            }
            return false;
        }


    }
}
