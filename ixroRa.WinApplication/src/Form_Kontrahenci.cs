/*
 * Opens the Kontrahenci list in a window bound to KontrahenciViewModel, supplying a keyed
 * KontrahenciDbContext factory and a KontrahenciDB instance as services.
 */
namespace ixroRa.WinApplication
{
    public partial class Form_Kontrahenci : ixroRa.WinApplication.Framework.DXForm
    {
        public Form_Kontrahenci()
        {
            // Sets the MVVM context's view model type and docks the list control to fill the form.
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            RegisterService
            (
                "DbContextFactory:Kontrahent",
                new Common.Utils.DB.DbContextFactory
                <
                Common.Models.KontrahenciDbContext
                >()
            );

            RegisterService
            (
                new Common.Models.KontrahenciDB()
            );
        }

        protected override void InitializeBindings()
        {
            InitializeBindings
            <
            ixroRa.WinApplication.ViewModels.KontrahenciViewModel
            >();
        }
    }
}
