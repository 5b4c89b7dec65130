/*
 * Wraps a raw window handle as an IWin32Window. An int handle is converted to IntPtr first.
 */
using System;
using System.Windows.Forms;

namespace ixroRa.WinApplication.Framework
{
    public class WindowWrapper : IWin32Window
    {
        public WindowWrapper(IntPtr handle)
        {
            Handle = handle;
        }

        public WindowWrapper(int handle) : this(new IntPtr(handle))
        {
        }

        public IntPtr Handle { get; }
    }
}
