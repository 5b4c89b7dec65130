/*
 * Lists exported reports stored in a database table, with preview and delete only. Each query,
 * preview and delete passes the TabelaRaportu from the parameter, plus the selected IdRaportu, to
 * the IEksportXlsDB service.
 */
namespace ixroRa.WinApplication.Framework
{
  using System;
  using System.Collections.Generic;
  using DevExpress.Mvvm.DataAnnotations;
  using ixroRa.WinApplication.Framework.BOL;
  using ixroRa.WinApplication.Framework.DAL;
  using ixroRa.Common.Utils;

  [POCOViewModel]
  public class EksportXlsDbListaViewModel : ListViewModel<EksportRaportu>
  {
    #region Serwisy

    [ServiceProperty]
    public virtual IEksportXlsDB _EksportXlsDB
    {
      // The DevExpress POCO proxy overrides this virtual getter to return the registered service,
      // so this body runs only outside that proxy.
      get { throw new NotSupportedException(); }
    }

    #endregion Serwisy

    protected override String DetailPageKey()
    {
      return "Framework.Form_EksportXlsDbSzczegoly";
    }

    protected override IEnumerable<EksportRaportu> GetEntities()
    {
      EksportXlsDbListaParameter parameter = this.GetParameter<EksportXlsDbListaParameter>();
      return _EksportXlsDB.Lista(parameter.TabelaRaportu);
    }

    [Command]
    public override void Przegladaj()
    {
      EksportXlsDbListaParameter parameter = this.GetParameter<EksportXlsDbListaParameter>();
      WaitFormService.ShowWaitForm();


      Byte[] daneRaportu;

      try
      {
        // Report bytes are fetched only when previewing, not with the list; the wait form closes
        // in finally even if the fetch throws.
        daneRaportu = _EksportXlsDB.Dane(parameter.TabelaRaportu, SelectedEntity.IdRaportu);
      }
      finally
      {
        WaitFormService.CloseWaitForm();
      }
      try
      {
        SelectedEntity.DaneRaportu = daneRaportu;
        base.Przegladaj();
      }
      finally
      {
        // Cleared even if the preview throws, so the list entry does not keep the report bytes.
        SelectedEntity.DaneRaportu = null;
      }
    }

    protected override Boolean DeleteEntity()
    {
      EksportXlsDbListaParameter parameter = this.GetParameter<EksportXlsDbListaParameter>();
      _EksportXlsDB.Usun(parameter.TabelaRaportu, SelectedEntity.IdRaportu);
      return true;
    }

    protected override Boolean CanDodaj()
    {
      return false;
    }

    protected override Boolean CanEdytuj()
    {
      return false;
    }

  }
}
