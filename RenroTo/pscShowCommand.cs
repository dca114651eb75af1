/*
 * Window show codes use the same numbers as the Windows ShowWindow values. pscMaximize and
 * pscShowMaximized both equal 3. AddExecuteAfter defaults to pscShowNormal (1).
 */
using System.Runtime.InteropServices;
namespace RenroTo
{
    [Guid("22F8FEB0-A73C-4E2C-BD88-0643E97876FA")]
    public enum pscShowCommand
    {
        pscHide = 0,
        pscMaximize = 3,
        pscMinimize = 6,
        pscRestore = 9,
        pscShow = 5,
        pscShowDefault = 10,
        pscShowMaximized = 3,
        pscShowMinimized = 2,
        pscShowMinNoActive = 7,
        pscShowNA = 8,
        pscShowNoActivate = 4,
        pscShowNormal = 1
    }
}
