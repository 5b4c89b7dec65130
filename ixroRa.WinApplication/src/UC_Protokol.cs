/*
 * Shows one protocol in a read-only form. The presenter pushes header rows, items and text values
 * in through IProtokolView, and reads back the protocol and kind ids taken from the first header
 * row. The focused row of the items grid drives the edit and remove buttons, which raise events
 * carrying the item's IdZakupu. Extra-data columns are shown or hidden by asking the handlers of
 * OnObslugaDodatkowychDanych about the items. Group and kind text are each built from a symbol and
 * a name that are set separately.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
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
  /// One transfer protocol: its header (dbgDaneProtokolu, one row), the parties, description and remarks,
  /// and its items with edit/remove buttons (items can be changed only outside preview). Columns of the
  /// items' extra data (phone number / SIM card) show only when an item needs them. The committee
  /// (UC_KomisjeWybor, with UC_KomisjeLista) shows for protocols that have one.
  /// </summary>
  [Controller(typeof(ProtokolController))]
  [Presenter(typeof(ProtokolPresenter))]
  public sealed class UC_Protokol : UC_Bazowa, IProtokolView
  {
    /// <summary>
    /// Public, unlike the other controls; its height is recomputed by
    /// DbgDaneProtokoluDopasujWysokosc at the end of each WyswietlDaneProtokolu.
    /// </summary>
    public GridControl dbgDaneProtokolu;
    private GridView gvDaneProtokolu;
    private GridControl gcElementy;
    private GridView gvElementy;
    private SimpleButton btnEdytujElement;
    private SimpleButton btnUsunElement;
    private CheckEdit cbxAutoAkceptacja;
    private TextEdit edbStatus, edbGrupa, edbRodzaj, edbPrzekazujacy, edbPrzyjmujacy, edbMagazynPrzek, edbMagazynPrzyj,
      edbLokalizacjaPrzek, edbLokalizacjaPrzyj;
    private MemoEdit edbTresc, edbOpis, edbUwagi;
    private LabelControl labUwagi, labKomisja;
    private UC_KomisjeWybor ucKomisjeWybor;
    private UC_KomisjeLista ucKomisjeLista;

    /// <summary>
    /// Taken from the first header row in WyswietlDaneProtokolu; Guid.Empty when no row is given.
    /// </summary>
    private Guid _IdProtokolu;
    private Guid _IdRodzaju;
    /// <summary>
    /// Symbol and name are kept apart so that either setter can rebuild the combined text. A part
    /// not set yet is null and adds nothing, so a symbol "A" set alone shows "A ".
    /// </summary>
    private string _SymbolGrupy, _NazwaGrupy, _SymbolRodzaju, _NazwaRodzaju;

    public UC_Protokol()
      : base()
    {
      InitializeComponent();
      // Does nothing when no row is focused (empty grid or no data); otherwise the focused item's
      // IdZakupu goes to the subscribers.
      btnEdytujElement.Click += (sender, e) => { if (gvElementy.GetFocusedRow() is ElementProtokolu el) _OnEdytujElementProtokolu?.Invoke(el.IdZakupu); };
      btnUsunElement.Click += (sender, e) => { if (gvElementy.GetFocusedRow() is ElementProtokolu el) _OnUsunElementProtokolu?.Invoke(el.IdZakupu); };
    }

    protected override void OnFormLoad()
    {
    }

    /// <summary>
    /// Fits the header grid's height to its rows, so the fields below follow it.
    /// </summary>
    public void DbgDaneProtokoluDopasujWysokosc(object sender, EventArgs e)
    {
      // Rows are counted only when the source is a Protokoly. Anything else, or an empty list,
      // counts as one row, giving the minimum height 24 + 20 × 1 = 44, the designer height; three
      // rows give 84.
      int wiersze = dbgDaneProtokolu.DataSource is Protokoly p ? Math.Max(p.Count, 1) : 1;
      dbgDaneProtokolu.Height = 24 + 20 * wiersze;
    }

    /// <summary>
    /// Private backing events behind explicit interface implementations, so only this control
    /// raises them.
    /// </summary>
    private event Action<Guid> _OnEdytujElementProtokolu;
    event Action<Guid> IProtokolView.OnEdytujElementProtokolu { add { _OnEdytujElementProtokolu += value; } remove { _OnEdytujElementProtokolu -= value; } }

    private event Action<Guid> _OnUsunElementProtokolu;
    event Action<Guid> IProtokolView.OnUsunElementProtokolu { add { _OnUsunElementProtokolu += value; } remove { _OnUsunElementProtokolu -= value; } }

    /// <summary>
    /// A Func event: with several handlers attached, invoking it returns only the last handler's
    /// result.
    /// </summary>
    private event Func<ElementProtokolu, ElementProtokoluDodatkoweDane> _OnObslugaDodatkowychDanych;
    event Func<ElementProtokolu, ElementProtokoluDodatkoweDane> IProtokolView.OnObslugaDodatkowychDanych { add { _OnObslugaDodatkowychDanych += value; } remove { _OnObslugaDodatkowychDanych -= value; } }

    Guid IProtokolView.ProtokolIdProtokolu => _IdProtokolu;
    Guid IProtokolView.ProtokolIdRodzaju => _IdRodzaju;

    /// <summary>
    /// Status, description, warehouses and locations can be read back; the other text members are
    /// write-only, and the auto-implemented ones only hold values for the presenter without showing
    /// them.
    /// </summary>
    string IProtokolView.ProtokolStatus { get => edbStatus.Text; set => edbStatus.Text = value; }
    string IProtokolView.ProtokolTresc { set => edbTresc.Text = value; }
    string IProtokolView.ProtokolSymbolGrupy { set { _SymbolGrupy = value; edbGrupa.Text = _SymbolGrupy + " " + _NazwaGrupy; } }
    string IProtokolView.ProtokolNazwaGrupy { set { _NazwaGrupy = value; edbGrupa.Text = _SymbolGrupy + " " + _NazwaGrupy; } }
    string IProtokolView.ProtokolSymbolRodzaju { set { _SymbolRodzaju = value; edbRodzaj.Text = _SymbolRodzaju + " " + _NazwaRodzaju; } }
    string IProtokolView.ProtokolNazwaRodzaju { set { _NazwaRodzaju = value; edbRodzaj.Text = _SymbolRodzaju + " " + _NazwaRodzaju; } }
    string IProtokolView.ProtokolOpis { get => edbOpis.Text; set => edbOpis.Text = value; }
    string IProtokolView.ProtokolUwagiOpis { set => labUwagi.Text = value; }
    string IProtokolView.ProtokolUwagi { set => edbUwagi.Text = value; }
    string IProtokolView.ProtokolKomisjaOpis { set => labKomisja.Text = value; }
    EnumSystemDravodor IProtokolView.ProtokolSystem { get; set; }
    int IProtokolView.ProtokolLpModyfikacji { get; set; }
    string IProtokolView.ProtokolUzytkStPrzekazujacy { set => edbPrzekazujacy.Text = value; }
    string IProtokolView.ProtokolUzytkStPrzekazujacyImie { get; set; }
    string IProtokolView.ProtokolUzytkStPrzekazujacyNazwisko { get; set; }
    string IProtokolView.ProtokolUzytkStPrzekazujacySYNORIX { get; set; }
    string IProtokolView.ProtokolUzytkStPrzyjmujacy { set => edbPrzyjmujacy.Text = value; }
    string IProtokolView.ProtokolUzytkStPrzyjmujacyImie { get; set; }
    string IProtokolView.ProtokolUzytkStPrzyjmujacyNazwisko { get; set; }
    string IProtokolView.ProtokolUzytkStPrzyjmujacySYNORIX { get; set; }
    string IProtokolView.ProtokolNazwaMagazynuPrzek { get => edbMagazynPrzek.Text; set => edbMagazynPrzek.Text = value; }
    string IProtokolView.ProtokolNazwaMagazynuPrzyj { get => edbMagazynPrzyj.Text; set => edbMagazynPrzyj.Text = value; }
    string IProtokolView.ProtokolLokalizacjaPrzekazujaca { get => edbLokalizacjaPrzek.Text; set => edbLokalizacjaPrzek.Text = value; }
    string IProtokolView.ProtokolLokalizacjaPrzyjmujaca { get => edbLokalizacjaPrzyj.Text; set => edbLokalizacjaPrzyj.Text = value; }

    /// <summary>
    /// Zero when no items are bound or the source is not an ElementyProtokolu.
    /// </summary>
    int IProtokolView.IloscElementowProtokolu => (gcElementy.DataSource as ElementyProtokolu)?.Count ?? 0;

    /// <summary>
    /// A hidden checkbox never counts, so auto-acceptance applies only when WyswietlDaneProtokolu
    /// offered it.
    /// </summary>
    bool IProtokolView.AutoAkceptacja => cbxAutoAkceptacja.Visible && cbxAutoAkceptacja.Checked;

    ElementProtokolu IProtokolView.ElementProtokoluWybrany
    {
      get { return gvElementy.GetFocusedRow() as ElementProtokolu; }
      set
      {
        ElementyProtokolu elementy = gcElementy.DataSource as ElementyProtokolu;
        // Matches by IdZakupu rather than by reference, so a fresh copy of the item still finds
        // its row; the list index is used directly as the row handle. A null value, no items or no
        // match leave the focus unchanged.
        int i = value == null || elementy == null ? -1 : elementy.FindIndex(el => el.IdZakupu == value.IdZakupu);
        if (i >= 0)
          gvElementy.FocusedRowHandle = i;
      }
    }

    ElementyProtokolu IProtokolView.ElementyProtokolu => gcElementy.DataSource as ElementyProtokolu;

    void IProtokolView.WyswietlDaneProtokolu(Protokoly daneProtokolu, bool dostepnaAutoAkceptacja)
    {
      // Null or empty input resets both ids to Guid.Empty.
      Protokol protokol = daneProtokolu?.FirstOrDefault();
      _IdProtokolu = protokol?.IdProtokolu ?? Guid.Empty;
      _IdRodzaju = protokol?.IdRodzaju ?? Guid.Empty;
      dbgDaneProtokolu.DataSource = daneProtokolu;
      cbxAutoAkceptacja.Visible = dostepnaAutoAkceptacja;
      // When offered, the box starts ticked, so the user must clear it to opt out.
      cbxAutoAkceptacja.Checked = dostepnaAutoAkceptacja;
      // Runs after binding so the height reflects the new row count.
      DbgDaneProtokoluDopasujWysokosc(this, EventArgs.Empty);
    }

    void IProtokolView.WyswietlElementyProtokolu(ElementyProtokolu elementyProtokolu, bool przeglad)
    {
      gcElementy.DataSource = elementyProtokolu;
      // Edit and remove need a bound list and a non-preview mode; a null list disables both.
      btnEdytujElement.Enabled = !przeglad && elementyProtokolu != null;
      btnUsunElement.Enabled = !przeglad && elementyProtokolu != null;
      // Extra data columns only for protocols with items that carry them.
      bool dodatkoweDane = elementyProtokolu != null && _OnObslugaDodatkowychDanych != null
        && elementyProtokolu.Any(el => _OnObslugaDodatkowychDanych(el) != ElementProtokoluDodatkoweDane.Brak);
      // Any stops at the first item whose result is not Brak, so the handler may not run for every
      // item. A column missing from the view is skipped.
      foreach (string kolumna in new[] { "DodatkoweDane1", "DodatkoweDane2" })
        if (gvElementy.Columns[kolumna] != null)
          gvElementy.Columns[kolumna].Visible = dodatkoweDane;
    }

    /// <summary>
    /// Adds a label at (x, y + 3) and a read-only text box 110 pixels to its right, both on the
    /// given parent, and returns the box.
    /// </summary>
    private static TextEdit Pole(Control rodzic, string etykieta, int x, int y, int szerokosc)
    {
      rodzic.Controls.Add(new LabelControl { Text = etykieta, Location = new Point(x, y + 3) });
      TextEdit edb = new TextEdit { Location = new Point(x + 110, y), Size = new Size(szerokosc, 20) };
      edb.Properties.ReadOnly = true;
      rodzic.Controls.Add(edb);
      return edb;
    }

    /// <summary>
    /// Adds a read-only memo with the given bounds to the parent and returns it.
    /// </summary>
    private static MemoEdit Memo(Control rodzic, int x, int y, int szerokosc, int wysokosc)
    {
      MemoEdit edb = new MemoEdit { Location = new Point(x, y), Size = new Size(szerokosc, wysokosc) };
      edb.Properties.ReadOnly = true;
      rodzic.Controls.Add(edb);
      return edb;
    }

    /// <summary>
    /// Lays the form out by hand: header grid at the top, field rows 24 pixels apart from y 52 in
    /// two columns (x 0 and 330), memos, remarks and committee below, and the items grid from y 344
    /// with the buttons under it. Both buttons start disabled until items are shown.
    /// </summary>
    private void InitializeComponent()
    {
      this.dbgDaneProtokolu = new GridControl();
      this.gvDaneProtokolu = new GridView();
      this.gcElementy = new GridControl();
      this.gvElementy = new GridView();
      this.btnEdytujElement = new SimpleButton();
      this.btnUsunElement = new SimpleButton();
      this.cbxAutoAkceptacja = new CheckEdit();
      this.labUwagi = new LabelControl();
      this.labKomisja = new LabelControl();
      this.SuspendLayout();
      // 
      // dbgDaneProtokolu
      // 
      this.dbgDaneProtokolu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.dbgDaneProtokolu.Location = new Point(0, 0);
      this.dbgDaneProtokolu.MainView = this.gvDaneProtokolu;
      this.dbgDaneProtokolu.Name = "dbgDaneProtokolu";
      this.dbgDaneProtokolu.Size = new Size(676, 44);
      this.dbgDaneProtokolu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvDaneProtokolu });
      this.gvDaneProtokolu.GridControl = this.dbgDaneProtokolu;
      this.gvDaneProtokolu.OptionsBehavior.Editable = false;
      this.Controls.Add(this.dbgDaneProtokolu);
      // 
      // header fields
      // 
      this.edbStatus = Pole(this, "Status:", 0, 52, 200);
      this.edbGrupa = Pole(this, "Grupa:", 0, 76, 200);
      this.edbRodzaj = Pole(this, "Rodzaj:", 0, 100, 200);
      this.edbPrzekazujacy = Pole(this, "Przekazujący:", 330, 52, 230);
      this.edbPrzyjmujacy = Pole(this, "Przyjmujący:", 330, 76, 230);
      this.edbMagazynPrzek = Pole(this, "Magazyn przek.:", 330, 100, 230);
      this.edbMagazynPrzyj = Pole(this, "Magazyn przyj.:", 330, 124, 230);
      this.edbLokalizacjaPrzek = Pole(this, "Lokalizacja przek.:", 0, 124, 200);
      this.edbLokalizacjaPrzyj = Pole(this, "Lokalizacja przyj.:", 0, 148, 200);
      this.edbTresc = Memo(this, 0, 176, 676, 50);
      this.edbOpis = Memo(this, 0, 232, 676, 40);
      this.labUwagi.Location = new Point(0, 278);
      this.Controls.Add(this.labUwagi);
      this.edbUwagi = Memo(this, 110, 278, 566, 40);
      this.labKomisja.Location = new Point(0, 324);
      this.Controls.Add(this.labKomisja);
      this.ucKomisjeWybor = new UC_KomisjeWybor { Name = "ucKomisjeWybor", Location = new Point(136, 318) };
      this.Controls.Add(this.ucKomisjeWybor);
      this.ucKomisjeLista = new UC_KomisjeLista { Name = "ucKomisjeLista", Location = new Point(136, 344) };
      this.Controls.Add(this.ucKomisjeLista);
      // 
      // cbxAutoAkceptacja
      // 
      this.cbxAutoAkceptacja.Location = new Point(330, 148);
      this.cbxAutoAkceptacja.Name = "cbxAutoAkceptacja";
      this.cbxAutoAkceptacja.Properties.Caption = "Akceptuj automatycznie po zatwierdzeniu";
      this.cbxAutoAkceptacja.Size = new Size(340, 20);
      this.cbxAutoAkceptacja.Visible = false;
      this.Controls.Add(this.cbxAutoAkceptacja);
      // 
      // gcElementy
      // 
      this.gcElementy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.gcElementy.Location = new Point(0, 344);
      this.gcElementy.MainView = this.gvElementy;
      this.gcElementy.Name = "gcElementy";
      this.gcElementy.Size = new Size(676, 196);
      this.gcElementy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvElementy });
      this.gvElementy.GridControl = this.gcElementy;
      this.gvElementy.OptionsBehavior.Editable = false;
      this.Controls.Add(this.gcElementy);
      // 
      // btnEdytujElement, btnUsunElement
      // 
      this.btnEdytujElement.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnEdytujElement.Location = new Point(0, 546);
      this.btnEdytujElement.Size = new Size(100, 25);
      this.btnEdytujElement.Text = "Edytuj element";
      this.btnEdytujElement.Enabled = false;
      this.Controls.Add(this.btnEdytujElement);
      this.btnUsunElement.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btnUsunElement.Location = new Point(106, 546);
      this.btnUsunElement.Size = new Size(100, 25);
      this.btnUsunElement.Text = "Usuń element";
      this.btnUsunElement.Enabled = false;
      this.Controls.Add(this.btnUsunElement);
      // 
      // UC_Protokol
      // 
      this.Name = "UC_Protokol";
      this.Size = new Size(676, 572);
      this.ResumeLayout(false);
    }
  }
}
