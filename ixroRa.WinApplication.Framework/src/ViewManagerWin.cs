/*
 * Opens views for the Delphi COM client by name. It uses the window service registered under the
 * Delphi COM key in the default DevExpress service container. The generic overload turns a type
 * into a view name with ViewName and then calls the same path.
 */
using DevExpress.Mvvm;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Framework
{
    public sealed class ViewManagerWin : ViewManagerBazowy
    {
        public ViewManagerWin(ISesjaBazowa sesja) : base(sesja)
        {
        }

        public override void Load(string target, object parameter)
        {
            ServiceContainer.Default.GetService<IWindowService>(ServiceKey.DELPHI_COM_WINDOW_SERVICE).Show(target, null, parameter, null);
        }
    
        public override void Load<T>(object parameter)
        {
            Load(ViewName<T>(), parameter);
        }
    }
}
