/*
 * Opens the Pracownicy list in a window bound to PracownicyViewModel, registering the same
 * Kontrahent-keyed KontrahenciDbContext factory and KontrahenciDB service as the Kontrahenci form.
 */
namespace ixroRa.WinApplication
{
    public partial class Form_Pracownicy : ixroRa.WinApplication.Framework.DXForm
    {
        public Form_Pracownicy()
        {
            InitializeComponent();
        }

        protected override void InitializeServices()
        {
            this.RegisterService
            (
                "DbContextFactory:Kontrahent",
                new Common.Utils.DB.DbContextFactory<Common.Models.KontrahenciDbContext>()
            );

            this.RegisterService
            (
                new Common.Models.KontrahenciDB()
            );
        }

        protected override void InitializeBindings()
        {
            // Binds the form to PracownicyViewModel, the type also set on the MVVM context in
            // InitializeComponent.
            InitializeBindings
            <
                ixroRa.WinApplication.ViewModels.PracownicyViewModel
            >();
        }
    }
}
