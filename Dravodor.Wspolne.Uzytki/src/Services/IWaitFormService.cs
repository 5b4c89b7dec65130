/*
 * Controls a wait window: show it, set its caption, description and progress maximum, advance or
 * set progress, then close it.
 */
namespace Dravodor.Wspolne.Uzytki.Services
{
    public interface IWaitFormService
    {
        void ShowWaitForm();
        void CloseWaitForm();
        void SetWaitFormCaption(string caption);
        void SetWaitFormDescription(string description);
        void SetProgressMaximum(int maximum);
        void SetProgress();
        void SetProgress(int position);
    }
}
