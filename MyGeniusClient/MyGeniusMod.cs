/*
 * Plain data record for one module entry; ToString returns GName, so any list displaying these
 * objects shows that name.
 */
using System;

namespace MyGeniusClient
{
    public class MyGeniusMod
    {
        public MYGAction Action;
        public String GPath = "";
        public String GName = "";
        public String Note = "";
        public String ManCode = "";
        public String CliCode = "";
        public String ProtocolCode = "";
        public String HW = "";
        public String SW = "";
        public String UpgradeSoftware = "";
        public String Chassis = "";
        /// <summary>
        /// Unlike the other text fields, cNup starts as sixteen F characters instead of empty.
        /// </summary>
        public String cNup = "FFFFFFFFFFFFFFFF";
        public String md5 = "";
        public override string ToString()
        {
            return GName;
        }
    }
}
