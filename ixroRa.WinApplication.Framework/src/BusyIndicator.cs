/*
 * Static front end for Form_OknoOczekiwania that counts nested Show calls. The form is closed only
 * after Close has been called as many times as Show.
 */
using System;
using System.Windows.Forms;

namespace ixroRa.WinApplication.Framework
{
    public static class BusyIndicator
    {
        private static Int32 _Count = 0;

        public static void Show(IWin32Window owner = null)
        {
            Form_OknoOczekiwania.Wyswietl(owner);
            _Count++;
        }

        public static void SetProgressMax(Int32 max)
        {
            Form_OknoOczekiwania.UstawPostep(max);
        }

        public static void SetProgressVal(Int32 val)
        {
            Form_OknoOczekiwania.WyswietlPostep(val);
        }

        public static void Hide()
        {
            Form_OknoOczekiwania.Widoczne = false;
        }

        public static void Close()
        {
            // Close calls beyond the count are ignored. Hide only changes Widoczne and leaves the
            // count unchanged, so a hidden form still needs matching Close calls.
            if (_Count > 0)
            {
                _Count--;
                if (_Count == 0)
                    Form_OknoOczekiwania.Zamknij();
            }
        }
    }
}
