using DevExpress.Mvvm.DataAnnotations;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// POCO ViewModel dla eksportu do Excela.
    /// </summary>
    [POCOViewModel]
    public class EksportXlsViewModel : EksportViewModel
    {
        /// <summary>
        /// Konfiguracja widoku
        /// </summary>
        [Command(false)]
        protected override void Konfiguruj()
        {
            // The export view saves straight away once configured, so opening it starts the
            // spreadsheet export without another command.
            base.Konfiguruj();
            Zapisz();
        }
    }
}
