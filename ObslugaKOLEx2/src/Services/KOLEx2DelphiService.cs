/*
 * Shows KOLEx2 messages inside a Delphi MDI parent window identified by handle. The base
 * ObslugaKomunikatow flow calls back into WyswietlKomunikatyDelphi, which dismisses any current
 * child window, clears its handle, and then shows "UCKomunikaty" under the parent. The child
 * handle is passed by ref, so the caller keeps the current child between calls.
 */
using Dravodor.Wspolne.Uzytki;
using Dravodor.Wspolne.Uzytki.Services;
using ObslugaKOLEx2.BOL;
using System;

namespace ObslugaKOLEx2.Services
{
    public sealed class KOLEx2DelphiService : KOLEx2Service, IKOLEx2DelphiService, IKOLEx2BaseService
    {
        private readonly IDelphiMDIFormService _DelphiMDIFormService;

        public KOLEx2DelphiService(
            IDelphiMDIFormService formService,
            IWaitFormService waitFormService = null,
            ICOMObslugaKOLEx2 comObslugaKOLEx2 = null) : base(formService, waitFormService, comObslugaKOLEx2)
        {
            // The same form service is kept here under its Delphi interface, because the base
            // class holds it only as IFormService.
            _DelphiMDIFormService = formService;
        }

        internal override void WyswietlKomunikatyDelphi(Komunikat[] komunikaty, IntPtr hWndParent, ref IntPtr hWndChild)
        {
            if (hWndChild != IntPtr.Zero)
            {
                // Komunikat o zwolnienie kontrolek gdy nast¹pi przesuniêcie tego okna
                // (mo¿e te¿ powodowaæ zamkniêcie okna bez wyjœcia z aplikacji
                UnsafeNativeMethods.SendMessage(hWndChild, 0x10, IntPtr.Zero, IntPtr.Zero);
                hWndChild = IntPtr.Zero;
            }
            // With a zero parent handle, as the base passes before fetching, only the old child is
            // dismissed and hWndChild stays zero.
            if (hWndParent != IntPtr.Zero)
                _DelphiMDIFormService.Show("UCKomunikaty", komunikaty, hWndParent, out hWndChild);
        }

        public void WyswietlKomunikatyNaWierzchu(Komunikat[] komunikaty, IntPtr hWndParent, ref IntPtr hWndChild)
        {
            WyswietlKomunikatyDelphi(komunikaty, hWndParent, ref hWndChild);
        }

        public void ObslugaKomunikatow(string serwer, Guid idInstalacji, DateTime data, IntPtr hWndParent, ref IntPtr hWndChild)
        {
            // Passing true routes top-most messages to the handle-based display instead of the
            // base form service.
            ObslugaKomunikatow(true, serwer, idInstalacji, data, hWndParent, ref hWndChild);
        }
    }
}
