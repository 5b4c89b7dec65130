/*
 * P/Invoke declarations for logging on as another Windows account, impersonating it, and releasing
 * the token afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Funkcje systemu Windows (advapi32, kernel32) logowania i personifikacji konta, używane przez AutoUserIXRORA.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Returns nonzero on success. The token returned in phToken must later be released with
        /// CloseHandle. SetLastError lets a caller read Marshal.GetLastWin32Error after a failure.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        internal static extern int LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool ImpersonateLoggedOnUser(IntPtr hToken);

        /// <summary>
        /// Ends, on the calling thread, the impersonation started by ImpersonateLoggedOnUser.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool RevertToSelf();

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool CloseHandle(IntPtr hObject);
    }
}
