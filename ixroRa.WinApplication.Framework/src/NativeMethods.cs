/*
 * Declares P/Invoke entry points into user32.dll. They lock a window's repainting, read a key's
 * asynchronous state, give a window a new parent and set a window's title text. The first two are
 * internal to this assembly, and the last two are public.
 */
using System;
using System.Runtime.InteropServices;

namespace ixroRa.WinApplication.Framework
{
    public static class NativeMethods
    {
        [DllImport("user32.dll", SetLastError = false)]
        internal static extern int LockWindowUpdate(IntPtr hWndLock);

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        internal static extern short GetAsyncKeyState(int vkey);

        [DllImport("user32.dll")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        public static extern bool SetWindowText(IntPtr hWnd, string lpString);
    }
}
