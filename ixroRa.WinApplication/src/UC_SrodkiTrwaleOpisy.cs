/*
 * Shows a grid of descriptions with the selected entry's text in a read-only memo, wired to
 * SrodkiTrwaleOpisyViewModel. A trigger on OpisST fills the memo, while DbgBinding links the grid
 * to OpisSTLista and its view to OpisST.
 */
namespace ixroRa.WinApplication
{
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;
    using ixroRa.WinApplication.ViewModels;

    public partial class UC_SrodkiTrwaleOpisy : DXUserControl
    {
        #region  Konstruktor.

        public UC_SrodkiTrwaleOpisy()
        {
            this.InitializeComponent();
        }

        #endregion  Konstruktor.

        #region  InitializeBindings

        public override void InitializeBindings()
        {
            var fluent = base.InitializeBindings<SrodkiTrwaleOpisyViewModel>();

            fluent.SetTrigger<OpisST>(vm => vm.OpisST, ost =>
            {
                // A null OpisST or a null Opis clears the memo rather than leaving the previous
                // text.
                this.memoOpis.Text = ost?.Opis ?? string.Empty;
            });

            fluent.DbgBinding(this.gcOpisyST, vm => vm.OpisSTLista);
            fluent.DbgBinding(this.gvOpisyST, vm => vm.OpisST);
        }

        #endregion  InitializeBindings

        #region  Zdarzenia.

        private void gvOpisyST_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The Lp column has no FieldName, so this handler alone supplies its text.
            if (e.Column == this.gridColumnLp)
                e.DisplayText = e.DravodorExtension_Lp();
        }

        #endregion Zdarzenia.
    }
}
