/*
 * Radio group choosing which codes a code list covers: asset codes, asset component codes or all
 * of them, starting with all. The presenter reads the choice through RodzajKodu, and the group is
 * registered for its command when the form loads.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
  /// <summary>
  /// Choice of the kind of codes (asset, asset component, all); a change runs command "051", on which
  /// the filter controllers reload the code list.
  /// </summary>
  [Presenter(typeof(SKodowRodzajPresenter))]
  public sealed class UC_SKodowRodzaj : UC_Bazowa, ISKodowRodzajView
  {
    private RadioGroup rgrRodzajKodu;

    public UC_SKodowRodzaj()
      : base()
    {
      InitializeComponent();
    }

    protected override void OnFormLoad()
    {
      RejestrujKontrolke("051", rgrRodzajKodu);
    }

    EnumSKodowLookupRodzajKodu ISKodowRodzajView.RodzajKodu
    {
      // Every item carries an EnumSKodowLookupRodzajKodu value, so the cast holds while an item is
      // selected.
      get { return (EnumSKodowLookupRodzajKodu)rgrRodzajKodu.EditValue; }
    }

    private void InitializeComponent()
    {
      this.rgrRodzajKodu = new RadioGroup();
      ((ISupportInitialize)(this.rgrRodzajKodu.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // rgrRodzajKodu
      // 
      this.rgrRodzajKodu.Dock = DockStyle.Fill;
      this.rgrRodzajKodu.EditValue = EnumSKodowLookupRodzajKodu.sklWszystkieKody;
      this.rgrRodzajKodu.Name = "rgrRodzajKodu";
      this.rgrRodzajKodu.Properties.Items.AddRange(new RadioGroupItem[] {
        new RadioGroupItem(EnumSKodowLookupRodzajKodu.sklKodST, "Kody ST"),
        new RadioGroupItem(EnumSKodowLookupRodzajKodu.sklKodElementuST, "Kody elementów ST"),
        new RadioGroupItem(EnumSKodowLookupRodzajKodu.sklWszystkieKody, "Wszystkie kody")});
      this.rgrRodzajKodu.TabIndex = 0;
      // 
      // UC_SKodowRodzaj
      // 
      this.Controls.Add(this.rgrRodzajKodu);
      this.Name = "UC_SKodowRodzaj";
      this.Size = new Size(140, 75);
      ((ISupportInitialize)(this.rgrRodzajKodu.Properties)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
