// Part of the stand-ins: the header that the device and client-file stand-ins read at the top of
// an ORI or MOD: a first line "MYGH", then "id=value" lines (ids of MYGFileHeader) up to an empty
// line; the data follow. Compiled into both of them.
using System.Collections.Generic;
using System.IO;

static class MygHeader
{
    // Null when the text has no header.
    internal static Dictionary<int, string> Parse(TextReader sr)
    {
        if (sr.ReadLine() != "MYGH")
            return null;
        Dictionary<int, string> header = new Dictionary<int, string>();
        for (string line = sr.ReadLine(); !string.IsNullOrEmpty(line); line = sr.ReadLine())
        {
            int i = line.IndexOf('='), id;
            if (i > 0 && int.TryParse(line.Substring(0, i), out id))
                header[id] = line.Substring(i + 1);
        }
        return header;
    }
}
