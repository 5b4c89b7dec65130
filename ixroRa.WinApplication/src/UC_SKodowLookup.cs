/*
 * A lookup control that fills its dropdown from an SKody list, selects the first code and sizes
 * the popup to its columns. Kod returns the selected row as an SKod.
 */
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
  [Presenter(typeof(SKodowLookupPresenter))]
  public sealed partial class UC_SKodowLookup : UC_Bazowa, ISKodowLookupView
  {
    public UC_SKodowLookup()
      : base()
    {
      InitializeComponent();
    }

    protected override void OnFormLoad()
    {
    }

    SKod ISKodowLookupView.Kod { get { return (SKod)cmbSKodow.GetSelectedDataRow(); } }

    void ISKodowLookupView.WyswietlSKodow(SKody sKody)
    {
      cmbSKodow.Properties.DataSource = sKody;
      cmbSKodow.Properties.ForceInitialize();

      if (sKody.Count > 0)
      {
        // An empty list leaves EditValue as it was.
        cmbSKodow.EditValue = sKody[0].IdKodu;
      }

      // The width is the best-fit column width plus the scrollbar width, so the scrollbar does not
      // cover any column.
      cmbSKodow.Properties.PopupWidth = (cmbSKodow.Properties.BestFit() + SystemInformation.VerticalScrollBarWidth);
    }
  }
}
