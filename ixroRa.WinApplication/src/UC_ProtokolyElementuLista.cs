/*
 * Lists the protocols of one equipment item from whatever IListSource the presenter binds, and
 * turns the show and print buttons into events carrying the focused row's ID_PROTOKOLU. Both
 * buttons use the same lookup and do nothing when it gives no Guid.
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
  /// Protocols of one equipment item (WM_ELEMENTY_ST_PROTOKOLY_LISTA, all columns); the buttons show or
  /// print the protocol of the current row (column ID_PROTOKOLU).
  /// </summary>
  [Presenter(typeof(ProtokolyElementuListaPresenter))]
  public sealed class UC_ProtokolyElementuLista : UC_Bazowa, IProtokolyElementuListaView
  {
    private GridControl gcProtokoly;
    private GridView gvProtokoly;
    private SimpleButton btnPokaz;
    private SimpleButton btnDrukuj;

    public UC_ProtokolyElementuLista()
      : base()
    {
      InitializeComponent();
      btnPokaz.Click += (sender, e) => { Guid? id = WybranyProtokol(); if (id.HasValue) _OnWyswietlProtokol?.Invoke(id.Value); };
      btnDrukuj.Click += (sender, e) => { Guid? id = WybranyProtokol(); if (id.HasValue) _OnDrukujProtokol?.Invoke(id.Value); };
    }

    protected override void OnFormLoad()
    {
    }

    /// <summary>
    /// Null when no row is focused or the cell holds anything other than a Guid, such as DBNull.
    /// </summary>
    private Guid? WybranyProtokol()
    {
      object id = gvProtokoly.GetFocusedRowCellValue("ID_PROTOKOLU");
      return id is Guid ? (Guid?)id : null;
    }

    /// <summary>
    /// Explicit interface events backed by private fields, raised only from the two button
    /// handlers.
    /// </summary>
    private event Action<Guid> _OnWyswietlProtokol;
    event Action<Guid> IProtokolyElementuListaView.OnWyswietlProtokol { add { _OnWyswietlProtokol += value; } remove { _OnWyswietlProtokol -= value; } }

    private event Action<Guid> _OnDrukujProtokol;
    event Action<Guid> IProtokolyElementuListaView.OnDrukujProtokol { add { _OnDrukujProtokol += value; } remove { _OnDrukujProtokol -= value; } }

    void IProtokolyElementuListaView.WyswietlProtokolyElementu(IListSource protokoly)
    {
      // Replacing the source drops the old rows.
      gcProtokoly.DataSource = protokoly;
    }

    private void InitializeComponent()
    {
      this.gcProtokoly = new GridControl();
      this.gvProtokoly = new GridView();
      this.btnPokaz = new SimpleButton();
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
      // btnPokaz
      // 
      this.btnPokaz.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnPokaz.Location = new Point(0, 298);
      this.btnPokaz.Name = "btnPokaz";
      this.btnPokaz.Size = new Size(100, 25);
      this.btnPokaz.TabIndex = 1;
      this.btnPokaz.Text = "Pokaż protokół";
      // 
      // btnDrukuj
      // 
      this.btnDrukuj.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnDrukuj.Location = new Point(106, 298);
      this.btnDrukuj.Name = "btnDrukuj";
      this.btnDrukuj.Size = new Size(100, 25);
      this.btnDrukuj.TabIndex = 2;
      this.btnDrukuj.Text = "Drukuj";
      // 
      // UC_ProtokolyElementuLista
      // 
      this.Controls.Add(this.gcProtokoly);
      this.Controls.Add(this.btnPokaz);
      this.Controls.Add(this.btnDrukuj);
      this.Name = "UC_ProtokolyElementuLista";
      this.Size = new Size(766, 323);
      ((ISupportInitialize)(this.gcProtokoly)).EndInit();
      ((ISupportInitialize)(this.gvProtokoly)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
