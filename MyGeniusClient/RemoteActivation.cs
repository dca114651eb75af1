using System;
using System.IO;
using System.Text;

namespace MyGeniusClient
{
    /// <summary>
    /// Activation file: for the device with serial number SerialNumber, Stream1 holds the ABL and
    /// Stream2 the client licence (XML text, UTF-8).
    /// </summary>
    public partial class RemoteActivation
    {
        public partial class ActivationRow
        {
            /// <summary>
            /// Writes the ABL of the activation into ablFile; false when the activation is for
            /// another device.
            /// </summary>
            public bool GetStream1(FileInfo ablFile, string cSerialNumber)
            {
                if (SerialNumber != cSerialNumber)
                    return false;

                File.WriteAllBytes(ablFile.FullName, Stream1);
                return true;
            }

            /// <summary>
            /// Gives the licence XML of the activation; no licence (empty text) and false when the
            /// activation is for another device.
            /// </summary>
            public bool GetStream2(out string cLicense, string cSerialNumber)
            {
                cLicense = "";
                if (SerialNumber != cSerialNumber)
                    return false;

                cLicense = Encoding.UTF8.GetString(Stream2);
                return true;
            }
        }
    }
}
