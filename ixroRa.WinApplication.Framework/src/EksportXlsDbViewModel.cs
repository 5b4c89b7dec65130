using System;
using DevExpress.Mvvm.DataAnnotations;

namespace ixroRa.WinApplication.Framework
{
  [POCOViewModel]
  public class EksportXlsDbViewModel : BaseViewModel
  {
    #region Właściwości

    EksportXlsDbListaViewModel EksportXlsDbListaVM { get; set; }

    #endregion Właściwości

    #region Konstruktor

    public EksportXlsDbViewModel()
    {
      EksportXlsDbListaVM = this.CreateChildViewModel<EksportXlsDbListaViewModel>(null);
    }

    #endregion Konstruktor

    #region Zdarzenia etapu

    [Command(questionType: false)]
    protected override void Konfiguruj()
    {
      // Parameter must hold the table name as a string (from the host: in the ParameterCOM); the cast throws otherwise.
      EksportXlsDbListaVM.Parameter = new EksportXlsDbListaParameter() { TabelaRaportu = GetParameter<String>(p => (String)p.Value) };
      // Reload the list after the table is set so it is read from the right table.
      EksportXlsDbListaVM.Refresh();
    }

    #endregion Zdarzenia etapu

  }
}
