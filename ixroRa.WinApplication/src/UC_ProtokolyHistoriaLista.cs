/*
 * Shows the stored versions of one protocol in a read-only grid and lets the user print one of
 * them. The presenter fills the grid through WyswietlListeProtokolow and subscribes to OnDrukuj.
 * The print button raises that event with the focused row only when that row is a ProtokolHist, so
 * with no row focused a click does nothing.
 */
using System;
using System.ComponentModel;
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
  /// The historical versions of a protocol (one row a version); the button prints the version of the
  /// current row.
  /// </summary>
  [Presenter(typeof(ProtokolyHistoriaListaPresenter))]
  public sealed class UC_ProtokolyHistoriaLista : UC_Bazowa, IProtokolyHistoriaListaView
  {
    private GridControl gcProtokoly;
    private GridView gvProtokoly;
    private SimpleButton btnDrukuj;

    public UC_ProtokolyHistoriaLista()
      : base()
    {
      InitializeComponent();
      btnDrukuj.Click += (sender, e) => { if (gvProtokoly.GetFocusedRow() is ProtokolHist protokol) _OnDrukuj?.Invoke(protokol); };
    }

    protected override void OnFormLoad()
    {
    }

    /// <summary>
    /// Backing event for the explicit interface event, so that the button handler can raise it.
    /// </summary>
    private event Action<ProtokolHist> _OnDrukuj;
    event Action<ProtokolHist> IProtokolyHistoriaListaView.OnDrukuj { add { _OnDrukuj += value; } remove { _OnDrukuj -= value; } }

    void IProtokolyHistoriaListaView.WyswietlListeProtokolow(ProtokolyHist protokolyHist)
    {
      gcProtokoly.DataSource = protokolyHist;
    }

    private void InitializeComponent()
    {
      this.gcProtokoly = new GridControl();
      this.gvProtokoly = new GridView();
      this.btnDrukuj = new SimpleButton();
      ((ISupportInitialize)(this.gcProtokoly)).BeginInit();
      ((ISupportInitialize)(this.gvProtokoly)).BeginInit();
      this.SuspendLayout();
      // 
      // gcProtokoly
      // 
      this.gcProtokoly.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.gcProtokoly.Location = new Point(0, 0);
      this.gcProtokoly.MainView = this.gvProtokoly;
      this.gcProtokoly.Name = "gcProtokoly";
      this.gcProtokoly.Size = new Size(766, 290);
      this.gcProtokoly.TabIndex = 0;
      this.gcProtokoly.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvProtokoly });
      // 
      // gvProtokoly
      // 
      this.gvProtokoly.GridControl = this.gcProtokoly;
      this.gvProtokoly.Name = "gvProtokoly";
      this.gvProtokoly.OptionsBehavior.Editable = false;
      // 
      // btnDrukuj
      // 
      this.btnDrukuj.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnDrukuj.Location = new Point(0, 298);
      this.btnDrukuj.Name = "btnDrukuj";
      this.btnDrukuj.Size = new Size(100, 25);
      this.btnDrukuj.TabIndex = 1;
      this.btnDrukuj.Text = "Drukuj";
      // 
      // UC_ProtokolyHistoriaLista
      // 
      this.Controls.Add(this.gcProtokoly);
      this.Controls.Add(this.btnDrukuj);
      this.Name = "UC_ProtokolyHistoriaLista";
      this.Size = new Size(766, 323);
      ((ISupportInitialize)(this.gcProtokoly)).EndInit();
      ((ISupportInitialize)(this.gvProtokoly)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
