/*
 * Like IDelphiCOM.Show, but with no handle argument and no return value.
 */
namespace ixroRa.WinApplication.Services
{
    public interface IDelphiCOMService
    {
        void Show(string target, object parameter);
    }
}
