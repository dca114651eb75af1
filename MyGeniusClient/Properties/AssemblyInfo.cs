using System.Reflection;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("MyGenius Client")]
[assembly: AssemblyDescription("Reads and writes the files of the MyGenius device, keeps it up to date and shows the news.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("WelnoVan S.r.l.")]
[assembly: AssemblyProduct("MyGenius Client")]
[assembly: AssemblyCopyright("Copyright © WelnoVan S.r.l.")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible
// to COM components.  If you need to access a type in this assembly from
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("6f1d2a4e-8b3c-4f57-9a0e-2c7d5b1e9f30")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MyGeniusClient.Tests")]
