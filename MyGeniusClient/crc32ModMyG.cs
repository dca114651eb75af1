namespace MyGeniusClient
{
    /// <summary>
    /// CRC32 of a MOD already on the device, with its name.
    /// </summary>
    public class crc32ModMyG
    {
        public uint crc32;
        public string modName;
    }
}
