/*
 * Plain data record with the same listing fields as MyGeniusLog, but with no size-formatting
 * method.
 */
using System;

namespace MyGeniusClient
{
    public class MyGeniusRec
    {
        public bool Selected = false;
        public int FileSize = 0;
        public String Modified = "";
        public String Protocol = "";
        public String Name = "";
        public String Properties = "";
    }
}
