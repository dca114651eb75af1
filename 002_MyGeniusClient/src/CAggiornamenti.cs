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
                System.Threading.Thread.Sleep(600000);
            }

            //LeggiRegistro per sapere quale pacchetto UPDATE...zip e' scaricato
            string zipMd5;

            if (!CRegKey.GetMD5OfUpadteFile(out zipMd5))
            {
                return false;
            }

            CWebServicesDS objWS3DS = new CWebServicesDS();

            string cVersioneSW = objWS3DS.GetLocalUpdateMD5("MYGClientUpdate.txt");

            if (cVersioneSW == null || cVersioneSW.Trim() == "" || cVersioneSW.ToUpper() == "E01")
            {
                return false;
            }


            if (cVersioneSW == this.cLastOnlineMd5)
                return false;
            else
                this.cLastOnlineMd5 = cVersioneSW;


            if (cVersioneSW.ToUpper() != zipMd5.ToUpper())
            {
                return true; // true solo se sono diversi ovviamente ...
            }
            return false;

        }


        public static bool IsCorrectMD5(string PathFile, string CorrectMD5)
        {
            string cLocMd5 = CSharpExtend.CalcMD5(PathFile);
            if (cLocMd5.ToString().ToLower() == CorrectMD5.ToLower())
            {
                return true;
            }
            return false;
        }


    }
}
