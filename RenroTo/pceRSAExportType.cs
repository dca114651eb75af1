/*
 * Lists the export choices for INKey.Export, whose default is pcePublic (2). The values 0 and 1
 * are unnamed.
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("C6CCC056-6A0C-439C-AE43-DEC42ED805A8")]
    public enum pceRSAExportType { pcePublic = 2, pcePrivate = 3 }
}
