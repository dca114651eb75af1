// Stand-in for the IrisSkin skin engine (Sunisoft.IrisSkin.SkinEngine): keeps the settings the
// main form gives it and draws nothing.
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public bool __DrawButtonFocusRectangle { get; set; }
        public Color DisabledButtonTextColor { get; set; }
        public Color DisabledMenuFontColor { get; set; }
        public Color InactiveCaptionColor { get; set; }
        public string SerialNumber { get; set; }
        public string SkinFile { get; set; }
        public Stream SkinStreamMain { get; set; }
    }
}
