/*
 * Holds one log entry's listing data: a selection flag, raw byte size, timestamp text, protocol,
 * name and properties.
 */
using System;

namespace MyGeniusClient
{
    public class MyGeniusLog
    {
        public bool Selected = false;
        public int FileSize = 0;
        /// <summary>
        /// Integer division truncates, so 1536 gives "1 KB" and 1048575 gives "1023 KB"; values are
        /// never rounded up.
        /// </summary>
        public String GetFileSize()
        {
            String sz = "";
            if (FileSize < 1024) sz = FileSize + " B";
            else if (FileSize / 1024 < 1024) sz = (FileSize / 1024) + " KB";
            else sz = (FileSize / 1024 / 1024) + " MB";
            return sz;
        }
        public String Modified = "";
        public String Protocol = "";
        public String Name = "";
        public String Properties = "";
    }
}
