/*
 * Converts between SecureString and string. ToString copies the secret into an unmanaged Unicode
 * buffer, builds a managed string from it, then zeroes and frees the buffer in finally.
 * ToSecureString appends each character and makes the result read-only.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ixroRa.Common.Utils
{
    public static class SecureStringHelper
    {
        public static string ToString(SecureString secureString)
        {
            if (secureString == null)
                return null;

            IntPtr strPtr = Marshal.SecureStringToGlobalAllocUnicode(secureString);

            try
            {
                return Marshal.PtrToStringUni(strPtr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(strPtr);
            }
        }


        public static SecureString ToSecureString(string s)
        {
            var secureString = new SecureString();

            // A null s makes foreach throw NullReferenceException.
            foreach (var c in s)
            {
                secureString.AppendChar(c);
            }

            // After MakeReadOnly any further change to the instance throws.
            secureString.MakeReadOnly();
            return secureString;
        }
    }
}
