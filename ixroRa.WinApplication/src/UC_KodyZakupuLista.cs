/*
 * Grid of purchase codes driven by KodyZakupuListaPresenter through IKodyZakupuListaView; the
 * grid's data source is the only state, set and read back as a KodyZakupu.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
  /// <summary>
  /// The codes of a purchase (KodyZakupu) shown in a grid; the presenter sets and reads the list.
  /// </summary>
  [Presenter(typeof(KodyZakupuListaPresenter))]
  public sealed class UC_KodyZakupuLista : UC_Bazowa, IKodyZakupuListaView
  {
    private GridControl gcKodyZakupu;
    private GridView gvKodyZakupu;

    public UC_KodyZakupuLista()
      : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Left empty: this view registers no commands on load.
    /// </summary>
    protected override void OnFormLoad()
    {
    }

    KodyZakupu IKodyZakupuListaView.KodyZakupu
    {
      // Only the setter below assigns the data source, so the cast gets back either what it stored
      // or null.
      get { return (KodyZakupu)gcKodyZakupu.DataSource; }
      set { gcKodyZakupu.DataSource = value; }
    }

    private void InitializeComponent()
    {
      this.gcKodyZakupu = new GridControl();
      this.gvKodyZakupu = new GridView();
      ((ISupportInitialize)(this.gcKodyZakupu)).BeginInit();
      ((ISupportInitialize)(this.gvKodyZakupu)).BeginInit();
      this.SuspendLayout();
      // 
      // gcKodyZakupu
      // 
      this.gcKodyZakupu.Dock = DockStyle.Fill;
      this.gcKodyZakupu.MainView = this.gvKodyZakupu;
      this.gcKodyZakupu.Name = "gcKodyZakupu";
      this.gcKodyZakupu.TabIndex = 0;
      this.gcKodyZakupu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvKodyZakupu });
      // 
      // gvKodyZakupu
      // 
      this.gvKodyZakupu.GridControl = this.gcKodyZakupu;
      this.gvKodyZakupu.Name = "gvKodyZakupu";
      // 
      // UC_KodyZakupuLista
      // 
      this.Controls.Add(this.gcKodyZakupu);
      this.Name = "UC_KodyZakupuLista";
      this.Size = new Size(400, 150);
      ((ISupportInitialize)(this.gcKodyZakupu)).EndInit();
      ((ISupportInitialize)(this.gvKodyZakupu)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
