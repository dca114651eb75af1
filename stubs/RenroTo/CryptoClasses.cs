// Stand-in for the RenroTo crypto component (a COM library that can't be had here): the coclasses
// CryptoClass, CryptoKeyClass and CryptoDataClass, doing AES and RSA through .NET's own
// System.Security.Cryptography. Compiled into the RenroTo assembly beside the interop types.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RenroTo
{
    public class CryptoClass : Crypto
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("RenroTo.DeriveKey");

        public CryptoKey DeriveKey(string Password, pcaAlgorithms Algorithm, pclKeyLength KeyLength)
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(Password ?? "", Salt, 1000))
                return new CryptoKeyClass(kdf.GetBytes((int)KeyLength / 8), kdf.GetBytes(16));
        }

        public CryptoKey GenerateKey(pcaAlgorithms Algorithm, pclKeyLength KeyLength)
        {
            return new CryptoKeyClass(new RSACryptoServiceProvider((int)KeyLength));
        }
    }

    public class CryptoKeyClass : CryptoKey
    {
        private byte[] m_key;
        private byte[] m_iv;
        private RSACryptoServiceProvider m_rsa;

        internal CryptoKeyClass(byte[] key, byte[] iv)
        {
            m_key = key;
            m_iv = iv;
            Padding = pcpPadding.pcpPKCS5;
            CipherMode = pcmCipherMode.pcmCBC;
        }

        internal CryptoKeyClass(RSACryptoServiceProvider rsa)
        {
            m_rsa = rsa;
        }

        public pcoObjectType ObjectType { get { return pcoObjectType.pcoCryptoKey; } }
        public int Length { get { return m_rsa != null ? m_rsa.KeySize : m_key.Length * 8; } }
        public pcaAlgorithms Type { get { return m_rsa != null ? pcaAlgorithms.pcaRSAPrivate : pcaAlgorithms.pcaAES; } }
        public pcpPadding Padding { get; set; }
        public pcmCipherMode CipherMode { get; set; }
        public pcsEncryptionScheme EncryptionScheme { get; set; }

        public CryptoData Encrypt(INCryptoData data, bool EndOfData = true)
        {
            byte[] input = ((CryptoDataClass)data).Bytes;
            if (m_rsa != null) return new CryptoDataClass(m_rsa.Encrypt(input, true));
            using (Aes aes = CreateAes())
                return new CryptoDataClass(aes.CreateEncryptor().TransformFinalBlock(input, 0, input.Length));
        }

        public CryptoData Decrypt(INCryptoData data, bool EndOfData = true)
        {
            byte[] input = ((CryptoDataClass)data).Bytes;
            try
            {
                if (m_rsa != null) return new CryptoDataClass(m_rsa.Decrypt(input, true));
                using (Aes aes = CreateAes())
                    return new CryptoDataClass(aes.CreateDecryptor().TransformFinalBlock(input, 0, input.Length));
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        public INCryptoData Export(pceRSAExportType ExportType = pceRSAExportType.pcePublic, INKey EncryptionKey = null)
        {
            return new CryptoDataClass(m_rsa.ExportCspBlob(ExportType == pceRSAExportType.pcePrivate));
        }

        public bool Destroy()
        {
            m_key = null;
            if (m_rsa != null) m_rsa.Clear();
            return true;
        }

        private Aes CreateAes()
        {
            Aes aes = Aes.Create();
            aes.Key = m_key;
            aes.IV = m_iv;
            aes.Mode = CipherMode == pcmCipherMode.pcmECB ? System.Security.Cryptography.CipherMode.ECB : System.Security.Cryptography.CipherMode.CBC;
            aes.Padding = Padding == pcpPadding.pcpZeroPadding ? PaddingMode.Zeros : PaddingMode.PKCS7;
            return aes;
        }

        public INCryptoData SignHash(INHash Hash) { throw new NotSupportedException(); }
        public bool CalculateHash(INHash Hash) { throw new NotSupportedException(); }
        public bool VerifySignature(INHash Hash, INCryptoData Signature) { throw new NotSupportedException(); }
        public bool CreateSelfDecryptingFile(string SrcFilename, string DestFilename, INSfdProperties Properties, bool Overwrite = true) { throw new NotSupportedException(); }
        public bool EncryptFile(string Filename, string DestFilename) { throw new NotSupportedException(); }
        public bool DecryptFile(string Filename, string DestFilename) { throw new NotSupportedException(); }
        public INCryptoData Sign(INCryptoData data, bool EndOfData = true) { throw new NotSupportedException(); }
    }

    public class CryptoDataClass : CryptoData
    {
        internal byte[] Bytes = new byte[0];

        public CryptoDataClass() { }

        internal CryptoDataClass(byte[] bytes)
        {
            Bytes = bytes;
        }

        public string ToString(pcfEncodingFormat Format)
        {
            switch (Format)
            {
                case pcfEncodingFormat.pcfBase64: return Convert.ToBase64String(Bytes);
                default: return Encoding.GetEncoding(28591).GetString(Bytes);
            }
        }

        public bool FromString(string Data, pcfEncodingFormat Format)
        {
            try
            {
                switch (Format)
                {
                    case pcfEncodingFormat.pcfBase64: Bytes = Convert.FromBase64String(Data); break;
                    default: Bytes = Encoding.GetEncoding(28591).GetBytes(Data); break;
                }
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public bool ReadFromFile(string Filename, pcfEncodingFormat Format)
        {
            if (!File.Exists(Filename)) return false;
            return FromString(File.ReadAllText(Filename).Trim(), Format);
        }
    }
}
