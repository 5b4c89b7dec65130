/*
 * Two controls for a protocol's committee. UC_KomisjeWybor shows the current choice and registers
 * its buttons as commands. UC_KomisjeLista shows the committee grid and raises OnWybranoKomisje
 * with the row that was double-clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
  /// <summary>
  /// Committee of a protocol: btnWybierz opens the committee list (command "088"), btnUsun clears the
  /// choice (command "089"); no committee is Komisja.Empty() ("nie wybrano", id 0). KomisjeLookupController
  /// joins it with UC_KomisjeLista.
  /// </summary>
  [Presenter(typeof(KomisjeWyborPresenter))]
  public sealed class UC_KomisjeWybor : UC_Bazowa, IKomisjeWyborView
  {
    private TextEdit edbKomisja;
    private SimpleButton btnWybierz;
    private SimpleButton btnUsun;
    private Komisja _Komisja;

    public UC_KomisjeWybor()
      : base()
    {
      InitializeComponent();
    }

    protected override void OnFormLoad()
    {
      RejestrujKontrolke("088", btnWybierz);
      RejestrujKontrolke("089", btnUsun);
    }

    Komisja IKomisjeWyborView.Komisja
    {
      get { return _Komisja; }
      // Setting null stores Komisja.Empty() and shows its name. Once set, the field is never null,
      // but before the first set the getter returns null.
      set { _Komisja = value ?? Komisja.Empty(); edbKomisja.Text = _Komisja.Nazwa; }
    }

    /// <summary>
    /// Write-only: true disables both buttons, false enables both.
    /// </summary>
    bool IKomisjeWyborView.KomisjaTylkoDoOdczytu { set { btnWybierz.Enabled = btnUsun.Enabled = !value; } }

    private void InitializeComponent()
    {
      this.edbKomisja = new TextEdit { Name = "edbKomisja", Location = new Point(0, 0), Size = new Size(220, 20), TabIndex = 0 };
      this.edbKomisja.Properties.ReadOnly = true;
      this.btnWybierz = new SimpleButton { Name = "btnWybierz", Location = new Point(224, 0), Size = new Size(56, 24), TabIndex = 1, Text = "Wybierz" };
      this.btnUsun = new SimpleButton { Name = "btnUsun", Location = new Point(284, 0), Size = new Size(56, 24), TabIndex = 2, Text = "Usuń" };
      this.Controls.Add(this.edbKomisja);
      this.Controls.Add(this.btnWybierz);
      this.Controls.Add(this.btnUsun);
      this.Name = "UC_KomisjeWybor";
      this.Size = new Size(340, 24);
    }
  }

  /// <summary>
  /// List of the firm's committees, shown when a committee is to be chosen; a double click chooses the
  /// row.
  /// </summary>
  [Presenter(typeof(KomisjeListaPresenter))]
  public sealed class UC_KomisjeLista : UC_Bazowa, IKomisjeListaView
  {
    private GridControl gcKomisje;
    private GridView gvKomisje;

    public UC_KomisjeLista()
      : base()
    {
      InitializeComponent();
      // Only a focused row that is a Komisja raises the event, so a double click with no focused
      // row does nothing.
      gvKomisje.DoubleClick += (sender, e) => { if (gvKomisje.GetFocusedRow() is Komisja komisja) WywolajZdarzenie(_OnWybranoKomisje, komisja); };
    }

    private event Action<Komisja> _OnWybranoKomisje;
    event Action<Komisja> IKomisjeListaView.OnWybranoKomisje { add { _OnWybranoKomisje += value; } remove { _OnWybranoKomisje -= value; } }

    Komisje IKomisjeListaView.Komisje
    {
      // Returns null when the data source holds another type.
      get { return gcKomisje.DataSource as Komisje; }
      set { gcKomisje.DataSource = value; }
    }

    private void InitializeComponent()
    {
      this.gcKomisje = new GridControl();
      this.gvKomisje = new GridView();
      this.gcKomisje.Dock = DockStyle.Fill;
      this.gcKomisje.MainView = this.gvKomisje;
      this.gcKomisje.Name = "gcKomisje";
      this.gcKomisje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvKomisje });
      this.gvKomisje.GridControl = this.gcKomisje;
      this.gvKomisje.OptionsBehavior.Editable = false;
      this.Controls.Add(this.gcKomisje);
      this.Name = "UC_KomisjeLista";
      this.Size = new Size(340, 150);
      this.Visible = false;
    }
  }
}
