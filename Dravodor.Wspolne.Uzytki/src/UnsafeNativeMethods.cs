/*
 * Declares user32 functions for reparenting a window, setting its title text and sending it a
 * message, plus the close message code for use with SendMessage.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravodor.Wspolne.Uzytki
{
    /// <summary>
    /// Each extern maps to the user32 function of the same name; SetParent returns the previous
    /// parent handle, or zero on failure.
    /// </summary>
    public static class UnsafeNativeMethods
    {
        // https://msdn.microsoft.com/en-us/library/ms633539(v=vs.85).aspx
        [DllImport("user32.dll", EntryPoint = "SetParent")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        // https://msdn.microsoft.com/en-us/library/ms632644(v=vs.85).aspx
        [DllImport("user32.dll", EntryPoint = "SetWindowText")]
        public static extern Boolean SetWindowText(IntPtr hWnd, String lpString);

        // https://msdn.microsoft.com/en-us/library/ms644950(v=vs.85).aspx
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);
    }

    // https://msdn.microsoft.com/en-us/library/windows/desktop/ms632617(v=vs.85).aspx
    public enum WindowsMessages : UInt32
    {
        /// <summary>
        /// WM_CLOSE ignores wParam and lParam, so SendMessage can pass IntPtr.Zero for both.
        /// </summary>
        WM_CLOSE = 0x0010
    }
}
