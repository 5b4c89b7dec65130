/*
 * Holds one process-wide session, created on the first read of Sesja. UsunSesje clears that
 * session's parameters and drops it, so the next read builds a fresh session.
 */
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Framework
{
    public static class UstawieniaWinApp
    {
        private static ISesjaWin _Sesja;

        public static ISesjaWin Sesja
        {
            get
            {
                if (_Sesja == null)
                {
                    _Sesja = new SesjaWin();
                }

                return _Sesja;
            }
        }

        public static void UsunSesje()
        {
            if (_Sesja != null)
            {
                _Sesja.Parametry.UsunWszystkieParametry();
            }

            _Sesja = null;
        }
    }
}
