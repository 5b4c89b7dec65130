/*
 * Holds a view model together with its type and optional name, and derives from them the name of
 * the matching view control.
 */
using System;

namespace ixroRa.WinApplication.Framework
{
    class BaseViewModelInfo
    {
        internal BaseViewModel ViewModel { get; }
        internal Type ViewModelType { get; }
        internal string ViewModelName { get; }

        internal BaseViewModelInfo(BaseViewModel vm, Type vmType, string vmName) {
            ViewModel = vm;
            ViewModelType = vmType;
            ViewModelName = vmName;
        }

        internal string ViewName() {
            string suffix, name;
            // Without a name, the type name must end in "ViewModel"; with a name, the name must
            // end in "VM". For example, type OrderViewModel or name OrderVM both give "ucOrder",
            // and anything else gives null.
            if (string.IsNullOrWhiteSpace(ViewModelName)) {
                suffix = nameof(ViewModel);
                name = ViewModelType.Name;
            }
            else {
                suffix = "VM";
                name = ViewModelName;
            }
            if (name.EndsWith(suffix)) {
                var s = name.Substring(0, name.Length - suffix.Length);
                return "uc" + s;
            }
            else {
                return null;
            }
        }

    }
}
