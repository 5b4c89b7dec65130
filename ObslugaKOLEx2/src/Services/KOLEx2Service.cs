/*
 * Fetches an installation's messages through the COM wrapper and shows them. ObslugaKomunikatow
 * first clears the top-most area with an empty array. If the installation id is not empty, it then
 * lists the messages for the given date and splits them by OnTop: ordinary ones go to
 * "FormKomunikaty", and top-most ones go to "UCKomunikaty" or to the Delphi handle-based window.
 * The wait form is optional, and a missing COM wrapper defaults to COMObslugaKOLEx2 with no server
 * override and transactions enabled.
 */
using Dravodor.Wspolne.Uzytki.Services;
using ObslugaKOLEx2.BOL;
using System;
using System.Linq;

namespace ObslugaKOLEx2.Services
{
    public class KOLEx2Service : IKOLEx2Service, IKOLEx2BaseService
    {
        private readonly IFormService _FormService;
        private readonly IWaitFormService _WaitFormService;
        private readonly ICOMObslugaKOLEx2 _COMObslugaKOLEx2;

        public KOLEx2Service(
            IFormService formService,
            IWaitFormService waitFormService = null,
            ICOMObslugaKOLEx2 comObslugaKOLEx2 = null
            )
        {
            _FormService = formService;
            _WaitFormService = waitFormService;
            _COMObslugaKOLEx2 = comObslugaKOLEx2 ?? new COMObslugaKOLEx2();
        }

        public Komunikat[] ListaKomunikatow(string serwer, Guid idInstalacji, DateTime data, bool? naWierzchu)
        {
            // The wait form is optional, and it is closed in finally even when the COM call throws
            // ApplicationException.
            _WaitFormService?.ShowWaitForm();
            try
            {
                _WaitFormService?.SetWaitFormDescription("KOLEx2 - odczyt komunikatów...");
                // The filter is status "WPR" and not cancelled, with data as the upper bound for
                // the valid-from date and the lower bound for the valid-to date. naWierzchu null
                // returns both ordinary and top-most messages.
                return _COMObslugaKOLEx2.ListaKomunikatow(
                    serwer,
                    idInstalacji,
                    null,
                    null, null,
                    null, data,
                    data, null,
                    "WPR",
                    naWierzchu,
                    false
                    );
            }
            finally
            {
                _WaitFormService?.CloseWaitForm();
            }
        }

        public virtual void WyswietlKomunikaty(Komunikat[] komunikaty)
        {
            _FormService.Show("FormKomunikaty", komunikaty);
        }

        public virtual void WyswietlKomunikatyNaWierzchu(Komunikat[] komunikaty)
        {
            _FormService.Show("UCKomunikaty", komunikaty);
        }

        /// <summary>
        /// The body is empty here, so in this class the Delphi path does nothing, and only
        /// KOLEx2DelphiService displays anything.
        /// </summary>
        internal virtual void WyswietlKomunikatyDelphi(Komunikat[] komunikaty, IntPtr hWndParent, ref IntPtr hWndChild)
        {
        }

        protected void ObslugaKomunikatow(bool delphi, string serwer, Guid idInstalacji, DateTime data, IntPtr hWndParent, ref IntPtr hWndChild)
        {
            if (delphi)
                WyswietlKomunikatyDelphi(new Komunikat[0], IntPtr.Zero, ref hWndChild);      // przeniesienie komponentów (w przypadku braku komunikatów)
            else
                WyswietlKomunikatyNaWierzchu(new Komunikat[0]);

            // Guid.Empty skips the fetch, leaving the top-most area just cleared.
            if(idInstalacji != Guid.Empty)
            {
                var komunikaty = ListaKomunikatow(serwer, idInstalacji, data, null);
                var komunikatyZwykle = komunikaty.Where(k => !k.OnTop).ToArray();
                if (komunikatyZwykle.Length > 0)
                    WyswietlKomunikaty(komunikatyZwykle);
                var komunikatyNaWierzchu = komunikaty.Where(k => k.OnTop).ToArray();
                if (komunikatyNaWierzchu.Length > 0)
                {
                    if (delphi)
                        WyswietlKomunikatyDelphi(komunikatyNaWierzchu, hWndParent, ref hWndChild);
                    else
                        WyswietlKomunikatyNaWierzchu(komunikatyNaWierzchu);
                }
            }
        }

        public void ObslugaKomunikatow(string serwer, Guid idInstalacji, DateTime data)
        {
            IntPtr hWnd = IntPtr.Zero;
            // The local handle only satisfies the ref parameter, because the non-Delphi path never
            // uses it.
            ObslugaKomunikatow(false, serwer, idInstalacji, data, IntPtr.Zero, ref hWnd);
        }
    }
}
