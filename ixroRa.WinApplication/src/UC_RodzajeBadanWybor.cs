/*
 * Picker whose edit box shows the chosen RodzajBadania's Nazwa; the UC_PickView base binds it to
 * its view model.
 */
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    public partial class UC_RodzajeBadanWybor : UC_PickView
    {
        public UC_RodzajeBadanWybor()
        {
            InitializeComponent();
        }

        public override void InitializeBindings()
        {
            base.InitializeBindings<ViewModels.RodzajeBadanWyborViewModel>(false);
        }
    }
}
