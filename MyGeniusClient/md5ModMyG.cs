namespace MyGeniusClient
{
    /// <summary>
    /// MD5 of a MOD already on the device, with its name.
    /// </summary>
    public class md5ModMyG
    {
        public string md5;
        public string modName;
    }
}
