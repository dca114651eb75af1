// Stand-in for the vendor's DWGeniusComm COM library: the MYGeniusStatus interface and its
// coclass MYGeniusStatusClass, which GeniusDeviceClass.AggiornaStato fills from the device.
using System.Runtime.InteropServices;

namespace DWGeniusCommLib
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D1B0E52-3A7C-4F18-9B2E-7C5D1A90E301")]
    [ComImport]
    [CoClass(typeof(MYGeniusStatusClass))]
    public interface MYGeniusStatus
    {
        string IdCode { get; set; }
        string NumVIN { get; set; }
        string NumHW { get; set; }
        string NumSW { get; set; }
        string NumUpdateSW { get; set; }
        string PrtCode { get; set; }
        int Brand { get; set; }
        uint State { get; set; }
    }

    public class MYGeniusStatusClass : MYGeniusStatus
    {
        public string IdCode { get; set; } = "";
        public string NumVIN { get; set; } = "";
        public string NumHW { get; set; } = "";
        public string NumSW { get; set; } = "";
        public string NumUpdateSW { get; set; } = "";
        public string PrtCode { get; set; } = "";
        public int Brand { get; set; }
        public uint State { get; set; }
    }
}
