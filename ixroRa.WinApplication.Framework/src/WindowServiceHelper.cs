/*
 * Creates a modal, form-based window service whose views are built on demand from view type names
 * through the default service container.
 */
using System;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.Utils.MVVM.Services;
using Dravodor.Wspolne.Uzytki.Services;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Framework
{
    public static class WindowServiceHelper
    {
        public static WindowService CreateXtraFormService(IWin32Window owner) {
            var service = WindowService.CreateXtraFormService(owner);
            service.ShowMode = WindowService.WindowShowMode.Modal;
            // For each view request, a wait form is shown if one is registered, then the type is
            // resolved and instantiated. A DXForm then runs InitializeMode with the request
            // parameter, InitializeMVVM and InitializeView, in that order, and its caption becomes
            // the window title.
            service.QueryView += (sender, e) => {
                var ws = ServiceContainer.Default.GetService<IWaitFormService>();
                ws?.ShowWaitForm();

                try {
                    var type = ServiceContainer.Default.GetService<ITypeResolverService>()?.ResolveType(e.ViewType);
                    if (type != null) {
                        var result = Activator.CreateInstance(type) as Control;
                        if (result is DXForm xf) {
                            xf.InitializeMode(e.Parameter);
                            xf.InitializeMVVM();
                            xf.InitializeView();
                            service.Title = xf.Text;
                        }
                        e.Result = result;
                    }
                    else {
                        e.Result = null;
                    }
                }
                finally {
                    // This runs even when creating the view throws, so the wait form is still
                    // closed.
                    ws?.CloseWaitForm();
                }
            };
            return service;
        }
    }
}
