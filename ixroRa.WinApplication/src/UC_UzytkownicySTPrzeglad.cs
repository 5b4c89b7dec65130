/*
 * Three controls make up a user search: a container, a filter and a result list. The container
 * docks the filter at the top and lets the list fill the rest. The filter exposes the first name,
 * surname and e-mail texts and binds its search button to a command code. The list shows the
 * matching users, raises OnWybranoUzytkownikaST on a double click, and then exposes the chosen
 * user's ids and name.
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
  /// List of asset users shown in the popup of UC_UzytkownicySTWybor: the filter (first name, surname,
  /// e-mail) and the list; UzytkownicySTPrzegladController joins their presenters.
  /// </summary>
  [Controller(typeof(UzytkownicySTPrzegladController))]
  public sealed class UC_UzytkownicySTPrzeglad : UC_Bazowa
  {
    private UC_UzytkownicySTFiltr ucUzytkownicySTFiltr;
    private UC_UzytkownicySTPrzegladLista ucUzytkownicySTPrzegladLista;

    public UC_UzytkownicySTPrzeglad()
      : base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The Fill-docked list is added before the Top-docked filter; WinForms lays out docked
    /// controls in reverse z-order, so the filter takes its strip first and the list fills the
    /// remainder.
    /// </summary>
    private void InitializeComponent()
    {
      this.ucUzytkownicySTFiltr = new UC_UzytkownicySTFiltr();
      this.ucUzytkownicySTPrzegladLista = new UC_UzytkownicySTPrzegladLista();
      this.SuspendLayout();
      // 
      // ucUzytkownicySTFiltr
      // 
      this.ucUzytkownicySTFiltr.Dock = DockStyle.Top;
      this.ucUzytkownicySTFiltr.Name = "ucUzytkownicySTFiltr";
      this.ucUzytkownicySTFiltr.Size = new Size(650, 56);
      this.ucUzytkownicySTFiltr.TabIndex = 0;
      // 
      // ucUzytkownicySTPrzegladLista
      // 
      this.ucUzytkownicySTPrzegladLista.Dock = DockStyle.Fill;
      this.ucUzytkownicySTPrzegladLista.Name = "ucUzytkownicySTPrzegladLista";
      this.ucUzytkownicySTPrzegladLista.TabIndex = 1;
      // 
      // UC_UzytkownicySTPrzeglad
      // 
      this.Controls.Add(this.ucUzytkownicySTPrzegladLista);
      this.Controls.Add(this.ucUzytkownicySTFiltr);
      this.Name = "UC_UzytkownicySTPrzeglad";
      this.Size = new Size(650, 400);
      this.ResumeLayout(false);
    }
  }

  /// <summary>
  /// Filter of the asset users; btnSzukaj (command "058") shows the users that match.
  /// </summary>
  [Presenter(typeof(UzytkownicySTFiltrPresenter))]
  public sealed class UC_UzytkownicySTFiltr : UC_Bazowa, IUzytkownicySTFiltrView
  {
    private TextEdit edbImie;
    private TextEdit edbNazwisko;
    private TextEdit edbEmail;
    private SimpleButton btnSzukaj;

    public UC_UzytkownicySTFiltr()
      : base()
    {
      InitializeComponent();
    }

    protected override void OnFormLoad()
    {
      // No Click handler is wired here, so searching happens only through command 058.
      RejestrujKontrolke("058", btnSzukaj);
    }

    /// <summary>
    /// The text is passed through unchanged, so an empty edit yields an empty string rather than
    /// null.
    /// </summary>
    string IUzytkownicySTFiltrView.Imie { get { return edbImie.Text; } set { edbImie.Text = value; } }

    string IUzytkownicySTFiltrView.Nazwisko { get { return edbNazwisko.Text; } set { edbNazwisko.Text = value; } }

    string IUzytkownicySTFiltrView.Email { get { return edbEmail.Text; } set { edbEmail.Text = value; } }

    private void InitializeComponent()
    {
      this.edbImie = new TextEdit();
      this.edbNazwisko = new TextEdit();
      this.edbEmail = new TextEdit();
      this.btnSzukaj = new SimpleButton();
      LabelControl labImie = new LabelControl();
      LabelControl labNazwisko = new LabelControl();
      LabelControl labEmail = new LabelControl();
      this.SuspendLayout();
      // 
      // labImie, edbImie
      // 
      labImie.Location = new Point(4, 6);
      labImie.Text = "Imię:";
      this.edbImie.Location = new Point(4, 24);
      this.edbImie.Name = "edbImie";
      this.edbImie.Size = new Size(150, 20);
      this.edbImie.TabIndex = 0;
      // 
      // labNazwisko, edbNazwisko
      // 
      labNazwisko.Location = new Point(160, 6);
      labNazwisko.Text = "Nazwisko:";
      this.edbNazwisko.Location = new Point(160, 24);
      this.edbNazwisko.Name = "edbNazwisko";
      this.edbNazwisko.Size = new Size(180, 20);
      this.edbNazwisko.TabIndex = 1;
      // 
      // labEmail, edbEmail
      // 
      labEmail.Location = new Point(346, 6);
      labEmail.Text = "E-mail:";
      this.edbEmail.Location = new Point(346, 24);
      this.edbEmail.Name = "edbEmail";
      this.edbEmail.Size = new Size(180, 20);
      this.edbEmail.TabIndex = 2;
      // 
      // btnSzukaj
      // 
      this.btnSzukaj.Location = new Point(532, 22);
      this.btnSzukaj.Name = "btnSzukaj";
      this.btnSzukaj.Size = new Size(80, 24);
      this.btnSzukaj.TabIndex = 3;
      this.btnSzukaj.Text = "Szukaj";
      // 
      // UC_UzytkownicySTFiltr
      // 
      this.Controls.Add(labImie);
      this.Controls.Add(this.edbImie);
      this.Controls.Add(labNazwisko);
      this.Controls.Add(this.edbNazwisko);
      this.Controls.Add(labEmail);
      this.Controls.Add(this.edbEmail);
      this.Controls.Add(this.btnSzukaj);
      this.Name = "UC_UzytkownicySTFiltr";
      this.Size = new Size(650, 56);
      this.ResumeLayout(false);
    }
  }

  /// <summary>
  /// The asset users that match the filter; a double click on a row chooses that user.
  /// </summary>
  [Presenter(typeof(UzytkownicySTListaPresenter))]
  public sealed class UC_UzytkownicySTPrzegladLista : UC_Bazowa, IUzytkownicySTListaView
  {
    private GridControl dbgUzytkownicyST;
    private GridView gridViewUzytkownicyST;

    public UC_UzytkownicySTPrzegladLista()
      : base()
    {
      InitializeComponent();
      // The event is raised only when the focused row is a UzytkownikST, so double-clicking empty
      // grid space chooses nothing.
      gridViewUzytkownicyST.DoubleClick += (sender, e) => { if (UzytkownikSTWybrany != null) WywolajZdarzenie(_OnWybranoUzytkownikaST); };
    }

    /// <summary>
    /// This is null when no row is focused or when the focused object is not a UzytkownikST.
    /// </summary>
    private UzytkownikST UzytkownikSTWybrany { get { return gridViewUzytkownicyST.GetFocusedRow() as UzytkownikST; } }

    private event Action _OnWybranoUzytkownikaST;
    event Action IUzytkownicySTListaView.OnWybranoUzytkownikaST { add { _OnWybranoUzytkownikaST += value; } remove { _OnWybranoUzytkownikaST -= value; } }

    /// <summary>
    /// These getters need a focused UzytkownikST row; they are meant to be read after
    /// OnWybranoUzytkownikaST, which fires only in that case.
    /// </summary>
    Guid IUzytkownicySTListaView.IdUzytkownikaST { get { return UzytkownikSTWybrany.IdUzytkownikaST; } }

    Guid IUzytkownicySTListaView.IdKthAlt { get { return UzytkownikSTWybrany.IdKthAlt; } }

    string IUzytkownicySTListaView.ImieWybrany { get { return UzytkownikSTWybrany.Imie; } }

    string IUzytkownicySTListaView.NazwiskoWybrany { get { return UzytkownikSTWybrany.Nazwisko; } }

    void IUzytkownicySTListaView.WyswietlUzytkownikowST(bool wyswietlPustaListe)
    {
      // When wyswietlPustaListe is true, an empty UzytkownicyST is bound without calling the data
      // source; otherwise every row is fetched as one page from offset 0.
      dbgUzytkownicyST.DataSource = wyswietlPustaListe ? new UzytkownicyST() : _OnStronicowaneZrodloDanychSelect(0, int.MaxValue);
    }

    private void InitializeComponent()
    {
      this.dbgUzytkownicyST = new GridControl();
      this.gridViewUzytkownicyST = new GridView();
      GridColumn colImie = new GridColumn();
      GridColumn colNazwisko = new GridColumn();
      GridColumn colEmail = new GridColumn();
      GridColumn colStanowisko = new GridColumn();
      ((ISupportInitialize)(this.dbgUzytkownicyST)).BeginInit();
      ((ISupportInitialize)(this.gridViewUzytkownicyST)).BeginInit();
      this.SuspendLayout();
      // 
      // dbgUzytkownicyST
      // 
      this.dbgUzytkownicyST.Dock = DockStyle.Fill;
      this.dbgUzytkownicyST.MainView = this.gridViewUzytkownicyST;
      this.dbgUzytkownicyST.Name = "dbgUzytkownicyST";
      this.dbgUzytkownicyST.TabIndex = 0;
      this.dbgUzytkownicyST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewUzytkownicyST });
      // 
      // gridViewUzytkownicyST
      // 
      colImie.Caption = "Imię";
      colImie.FieldName = "Imie";
      colImie.Visible = true;
      colImie.VisibleIndex = 0;
      colNazwisko.Caption = "Nazwisko";
      colNazwisko.FieldName = "Nazwisko";
      colNazwisko.Visible = true;
      colNazwisko.VisibleIndex = 1;
      colEmail.Caption = "E-mail";
      colEmail.FieldName = "Email";
      colEmail.Visible = true;
      colEmail.VisibleIndex = 2;
      colStanowisko.Caption = "Stanowisko";
      colStanowisko.FieldName = "Stanowisko";
      colStanowisko.Visible = true;
      colStanowisko.VisibleIndex = 3;
      this.gridViewUzytkownicyST.Columns.AddRange(new GridColumn[] { colImie, colNazwisko, colEmail, colStanowisko });
      this.gridViewUzytkownicyST.GridControl = this.dbgUzytkownicyST;
      this.gridViewUzytkownicyST.Name = "gridViewUzytkownicyST";
      this.gridViewUzytkownicyST.OptionsBehavior.Editable = false;
      // 
      // UC_UzytkownicySTPrzegladLista
      // 
      this.Controls.Add(this.dbgUzytkownicyST);
      this.Name = "UC_UzytkownicySTPrzegladLista";
      this.Size = new Size(650, 344);
      ((ISupportInitialize)(this.dbgUzytkownicyST)).EndInit();
      ((ISupportInitialize)(this.gridViewUzytkownicyST)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
