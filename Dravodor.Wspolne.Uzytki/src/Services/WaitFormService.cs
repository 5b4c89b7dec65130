/*
 * Shares one DevExpress wait form among nested callers by reference counting, so only the
 * outermost Show and Close pair opens and closes it. The other methods pass caption, description
 * and progress updates to the form currently shown by SplashScreenManager.
 */
using DevExpress.XtraSplashScreen;
using DevExpress.Skins;
using Dravodor.Wspolne.Uzytki.UI;

namespace Dravodor.Wspolne.Uzytki.Services
{
    public class WaitFormService : IWaitFormService
    {
        /// <summary>
        /// Counts Show calls not yet matched by Close: Show, Show, Close leaves 1 and the form
        /// stays open.
        /// </summary>
        int _refCount = 0;

        void IWaitFormService.ShowWaitForm()
        {
            if (_refCount++ == 0)
                SplashScreenManager.ShowForm(typeof(FormOknoOczekiwania));
        }

        void IWaitFormService.CloseWaitForm()
        {
            if (--_refCount == 0)
                SplashScreenManager.CloseForm();
        }

        void IWaitFormService.SetWaitFormCaption(string caption)
        {
            SplashScreenManager.Default.SetWaitFormCaption(caption);
        }

        void IWaitFormService.SetWaitFormDescription(string description)
        {
            SplashScreenManager.Default.SetWaitFormDescription(description);
        }

        void IWaitFormService.SetProgressMaximum(int maximum)
        {
            SplashScreenManager.Default.SendCommand(FormOknoOczekiwania.WaitFormCommand.SetProgressMaximum, maximum);
        }

        void IWaitFormService.SetProgress()
        {
            // Sends the same command as the overload below, with null in place of a position.
            SplashScreenManager.Default.SendCommand(FormOknoOczekiwania.WaitFormCommand.SetProgress, null);
        }

        void IWaitFormService.SetProgress(int position)
        {
            SplashScreenManager.Default.SendCommand(FormOknoOczekiwania.WaitFormCommand.SetProgress, position);
        }
    }
}
