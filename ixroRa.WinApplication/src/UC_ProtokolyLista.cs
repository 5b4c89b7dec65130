/*
 * Read-only grid of protocols that the presenter drives through IProtokolyListaView. It loads all
 * rows at once, reads and sets the focused protocol, and removes that protocol from the bound
 * collection. When there is nothing to show, it swaps the grid for a message label. Focus changes
 * and every reload raise OnWybranoProtokol, so the presenter reads ProtokolWybrany again after
 * both. Export asks for a file name and hands it to the OnEksportujXml subscriber.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
  /// <summary>
  /// List of protocols of UC_ProtokolyPrzegladBazowy: the rows come from the presenter's data source,
  /// a new focused row tells the presenter a protocol was chosen; the footer shows the count.
  /// </summary>
  [Presenter(typeof(ProtokolyListaPresenter))]
  public sealed class UC_ProtokolyLista : UC_Bazowa, IProtokolyListaView
  {
    private GridControl dbgProtokoly;
    private GridView gridViewProtokoly;
    private LabelControl labStopka;
    private LabelControl labInfoBrakProtokolow;

    public UC_ProtokolyLista()
      : base()
    {
      InitializeComponent();
      gridViewProtokoly.FocusedRowChanged += (sender, e) => WywolajZdarzenie(_OnWybranoProtokol);
    }

    private event Action _OnWybranoProtokol;
    event Action IProtokolyListaView.OnWybranoProtokol { add { _OnWybranoProtokol += value; } remove { _OnWybranoProtokol -= value; } }

    private event Action _OnOpcjeWydruku;
    event Action IProtokolyListaView.OnOpcjeWydruku { add { _OnOpcjeWydruku += value; } remove { _OnOpcjeWydruku -= value; } }

    private event Func<string, string> _OnEksportujXml;
    event Func<string, string> IProtokolyListaView.OnEksportujXml { add { _OnEksportujXml += value; } remove { _OnEksportujXml -= value; } }

    /// <summary>
    /// The list is not sorted by the database; the presenter then sends no sort order.
    /// </summary>
    IObslugaSortowania IProtokolyListaView.ObslugaSortowania => null;

    string IProtokolyListaView.Stopka { set { labStopka.Text = value; } }

    /// <summary>
    /// Counts the rows of the grid view, not the items of the bound collection.
    /// </summary>
    int IProtokolyListaView.IloscProtokolow { get { return gridViewProtokoly.RowCount; } }

    Protokoly IProtokolyListaView.ListaProtokolow { get { return dbgProtokoly.DataSource as Protokoly; } }

    Protokol IProtokolyListaView.ProtokolWybrany
    {
      get { return (Protokol)gridViewProtokoly.GetFocusedRow(); }
      // Moves focus to the row whose IdProtokolu equals that of the given protocol; value must not
      // be null.
      set { gridViewProtokoly.FocusedRowHandle = gridViewProtokoly.LocateByValue("IdProtokolu", value.IdProtokolu); }
    }

    void IProtokolyListaView.ProtokolWybranyOdswiez(Protokol protokol)
    {
      gridViewProtokoly.RefreshData();
    }

    void IProtokolyListaView.WyswietlListeProtokolow(ProtokolyFiltrEventArgs e)
    {
      labInfoBrakProtokolow.Visible = false;
      dbgProtokoly.Visible = true;
      // Asks for rows from 0 up to int.MaxValue, so the whole list arrives as a single page.
      dbgProtokoly.DataSource = _OnStronicowaneZrodloDanychSelect(0, int.MaxValue);
      // Raised after the rebind, so the presenter sees the row focused in the new list.
      WywolajZdarzenie(_OnWybranoProtokol);
    }

    void IProtokolyListaView.EksportujListeProtokolow()
    {
      using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Pliki xls (*.xls)|*.xls", FileName = "Protokoly.xls" })
      {
        // The subscriber is called only after OK and only if one is attached; its returned string
        // is not used here.
        if (dlg.ShowDialog(this) == DialogResult.OK && _OnEksportujXml != null)
        {
          _OnEksportujXml(dlg.FileName);
        }
      }
    }

    void IProtokolyListaView.WyswietlInfoBrakProtokolow(string info)
    {
      labInfoBrakProtokolow.Text = info;
      labInfoBrakProtokolow.Visible = true;
      // Hides the grid in favour of the message; WyswietlListeProtokolow shows the grid again.
      dbgProtokoly.Visible = false;
    }

    void IProtokolyListaView.ListaProtokolowUsunWybrany()
    {
      Protokoly protokoly = dbgProtokoly.DataSource as Protokoly;
      Protokol protokol = gridViewProtokoly.GetFocusedRow() as Protokol;
      if (protokoly != null && protokol != null)
      {
        protokoly.Remove(protokol);
        // RefreshDataSource makes the grid read the collection again after the removal; with no
        // data source or no focused protocol, nothing changes.
        dbgProtokoly.RefreshDataSource();
      }
    }

    bool IProtokolyListaView.PotwierdzAkceptacje()
    {
      return MessageBox.Show("Czy zaakceptować protokół ?", "Potwierdź", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
    }

    bool IProtokolyListaView.WybranoProtokol()
    {
      return gridViewProtokoly.GetFocusedRow() is Protokol;
    }

    private void InitializeComponent()
    {
      this.dbgProtokoly = new GridControl();
      this.gridViewProtokoly = new GridView();
      this.labStopka = new LabelControl();
      this.labInfoBrakProtokolow = new LabelControl();
      GridColumn colNumer = new GridColumn();
      GridColumn colData = new GridColumn();
      GridColumn colRodzaj = new GridColumn();
      GridColumn colStatus = new GridColumn();
      GridColumn colAkceptacja = new GridColumn();
      GridColumn colPrzekazujacy = new GridColumn();
      GridColumn colPrzyjmujacy = new GridColumn();
      GridColumn colOpis = new GridColumn();
      ((ISupportInitialize)(this.dbgProtokoly)).BeginInit();
      ((ISupportInitialize)(this.gridViewProtokoly)).BeginInit();
      this.SuspendLayout();
      // 
      // dbgProtokoly
      // 
      this.dbgProtokoly.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dbgProtokoly.Location = new Point(0, 0);
      this.dbgProtokoly.MainView = this.gridViewProtokoly;
      this.dbgProtokoly.Name = "dbgProtokoly";
      this.dbgProtokoly.Size = new Size(927, 115);
      this.dbgProtokoly.TabIndex = 0;
      this.dbgProtokoly.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewProtokoly });
      // 
      // gridViewProtokoly
      // 
      colNumer.Caption = "Numer";
      colNumer.FieldName = "NumerProtokolu";
      colData.Caption = "Data";
      colData.FieldName = "DataProtokoluStr";
      colRodzaj.Caption = "Rodzaj";
      colRodzaj.FieldName = "SymbolRodzaju";
      colStatus.Caption = "Status";
      colStatus.FieldName = "StatusOpis";
      colAkceptacja.Caption = "Akceptacja";
      colAkceptacja.FieldName = "AkceptacjaOpis";
      colPrzekazujacy.Caption = "Przekazujący";
      colPrzekazujacy.FieldName = "ImieNazwiskoUzytkownikaPrzek";
      colPrzyjmujacy.Caption = "Przyjmujący";
      colPrzyjmujacy.FieldName = "ImieNazwiskoUzytkownikaPrzyj";
      colOpis.Caption = "Opis";
      colOpis.FieldName = "Opis";
      GridColumn[] kolumny = new GridColumn[] { colNumer, colData, colRodzaj, colStatus, colAkceptacja, colPrzekazujacy, colPrzyjmujacy, colOpis };
      for (int i = 0; i < kolumny.Length; i++)
      {
        kolumny[i].Visible = true;
        kolumny[i].VisibleIndex = i;
      }
      this.gridViewProtokoly.Columns.AddRange(kolumny);
      this.gridViewProtokoly.GridControl = this.dbgProtokoly;
      this.gridViewProtokoly.Name = "gridViewProtokoly";
      this.gridViewProtokoly.OptionsBehavior.Editable = false;
      // 
      // labInfoBrakProtokolow
      // 
      this.labInfoBrakProtokolow.Location = new Point(4, 4);
      this.labInfoBrakProtokolow.Name = "labInfoBrakProtokolow";
      this.labInfoBrakProtokolow.Visible = false;
      // 
      // labStopka
      // 
      this.labStopka.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.labStopka.Location = new Point(4, 119);
      this.labStopka.Name = "labStopka";
      // 
      // UC_ProtokolyLista
      // 
      this.Controls.Add(this.dbgProtokoly);
      this.Controls.Add(this.labInfoBrakProtokolow);
      this.Controls.Add(this.labStopka);
      this.Name = "UC_ProtokolyLista";
      this.Size = new Size(927, 135);
      ((ISupportInitialize)(this.dbgProtokoly)).EndInit();
      ((ISupportInitialize)(this.gridViewProtokoly)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
