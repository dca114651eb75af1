using System;
using System.IO;

namespace MyGeniusClient
{
    class CINIFile
    {
        /// <summary>
        /// Reads a value from the text of an ini file: the key in the [section]; null when the
        /// section or the key is missing.
        /// </summary>
        public string GetValueByIniString(string cIniText, string cSection, string cKey)
        {
            if (cIniText == null) return null;
            bool bInSection = false;
            StringReader reader = new StringReader(cIniText);
            string cLine;
            while ((cLine = reader.ReadLine()) != null)
            {
                cLine = cLine.Trim();
                if (cLine.StartsWith("[") && cLine.EndsWith("]"))
                {
                    bInSection = string.Equals(cLine.Substring(1, cLine.Length - 2).Trim(), cSection, StringComparison.OrdinalIgnoreCase);
                }
                else if (bInSection)
                {
                    int nPos = cLine.IndexOf('=');
                    if (nPos > 0 && string.Equals(cLine.Substring(0, nPos).Trim(), cKey, StringComparison.OrdinalIgnoreCase))
                        return cLine.Substring(nPos + 1).Trim();
                }
            }
            return null;
        }
    }
}
