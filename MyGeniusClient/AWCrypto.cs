/*
 * Decrypts a Base64-encoded file with AES-256 in CBC mode and PKCS5 padding, using a key derived
 * from a passphrase through the CryptoClass component. DecripFile derives a fresh key on every
 * call, reads and decrypts the file, returns the result as text in the same Base64 format and
 * destroys the key before returning.
 */
using System.Windows.Forms;

using System.Security;
using System.Security.Permissions;
using System.Security.Policy;  
using System.Security.Principal;

namespace MyGeniusClient
{
    class AWCrypto
    {
        internal const string KeyMirroDat = "<PRIVATE_KEY_PLACEHOLDER>";

        private RenroTo.CryptoClass m_pCrypto = new RenroTo.CryptoClass();
        private RenroTo.CryptoKey m_pCryptoKey;
        private RenroTo.CryptoDataClass m_pCryptoDataIn = new RenroTo.CryptoDataClass();
        private RenroTo.CryptoData m_pCryptoDataOut = new RenroTo.CryptoDataClass();

        /// <summary>
        /// Fixed cipher settings copied onto each derived key; the one encoding format serves both
        /// for reading the input file and for rendering the decrypted output.
        /// </summary>
        private RenroTo.pcaAlgorithms m_pcaAlgorithms = RenroTo.pcaAlgorithms.pcaAES;
        private RenroTo.pclKeyLength m_pclKeyLength = RenroTo.pclKeyLength.pcl256bit;
        private RenroTo.pcmCipherMode m_pcmCipherMode = RenroTo.pcmCipherMode.pcmCBC;
        private RenroTo.pcpPadding m_pcpPadding = RenroTo.pcpPadding.pcpPKCS5;
        private RenroTo.pcfEncodingFormat m_pcfEncodingFormat = RenroTo.pcfEncodingFormat.pcfBase64;

        public bool DecripFile(string cFile, ref string cFileDec, string cKey)
        {
            m_pCryptoKey = m_pCrypto.DeriveKey(cKey, m_pcaAlgorithms, m_pclKeyLength);
            m_pCryptoKey.CipherMode = m_pcmCipherMode;
            m_pCryptoKey.Padding = m_pcpPadding;

            bool lOk = m_pCryptoDataIn.ReadFromFile(cFile, m_pcfEncodingFormat);

            if (lOk)
            {
                m_pCryptoDataOut = m_pCryptoKey.Decrypt(m_pCryptoDataIn, true);

                if (m_pCryptoDataOut != null)
                {
                    // cFileDec is written only when decryption yields data; on any failure the
                    // caller's string keeps its incoming value.
                    cFileDec = m_pCryptoDataOut.ToString(m_pcfEncodingFormat);
                    lOk = true;
                }
                else
                {
                    lOk = false;
                }
            }

            m_pCryptoKey.Destroy();

            if (lOk)
                return true;
            else
                return false;
        }
        
    }
}
