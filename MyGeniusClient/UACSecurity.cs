using System.Security.Principal;

namespace MyGeniusClient
{
    static class UACSecurity
    {
        /// <summary>
        /// True when the program runs with administrator rights.
        /// </summary>
        public static bool IsAdmin()
        {
            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
