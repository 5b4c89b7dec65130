/*
 * Policies window whose content comes from the embedded list control; its bindings only attach
 * PolisyViewModel, with no control bindings of its own.
 */
using System.Windows.Forms;

using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

namespace ixroRa.WinApplication
{
    public partial class Form_Polisy : DXForm
    {
        public Form_Polisy()
        {
            this.InitializeComponent();
        }

        protected override void InitializeBindings()
        {
            this.InitializeBindings<PolisyViewModel>();
        }
    }
}
