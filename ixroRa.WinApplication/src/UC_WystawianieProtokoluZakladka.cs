/*
 * Lays out the protocol-issuing form as a table of nine rows and three columns and exposes it to
 * the presenter through IWystawianieProtokoluZakladkaView. The presenter pushes descriptions into
 * labels through write-only properties, and reads and writes the three free-text boxes. It also
 * sets or reads which source tab is chosen with the radio buttons. IloscElementowDoProtokolu
 * labels each radio button with its element count and enables the button only when the count is
 * positive. Panels and buttons are registered under command codes on form load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Wystawianie protokołu w wirtualnym magazynie: grupa i rodzaj protokołu, strony protokołu
    /// (wirtualny magazyn 016, użytkownik ST 017, lokalizacja 018, kontrahent SYNORIX 015) oraz
    /// zakładka, z której pochodzą elementy; Wystaw 019, Anuluj 020.
    /// </summary>
    [Controller(typeof(WystawianieProtokoluZakladkaController))]
    [Presenter(typeof(WystawianieProtokoluZakladkaPresenter))]
    public sealed class UC_WystawianieProtokoluZakladka : UC_Bazowa, IWystawianieProtokoluZakladkaView
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private Label labGrupaProtokolu;
        private UC_GrupyProtokolowLookup ucGrupyProtokolowLookup;
        private Label labGrupaProtokoluNazwa;
        private Label labRodzajProtokolu;
        private UC_RodzajeProtokolowLookup ucRodzajeProtokolowLookup;
        private Label labRodzajProtokoluNazwa;
        private Panel pnlWM;
        private Label labWMDlaWystawianegoProtokoluOpis;
        private UC_WirtualneMagazynyLookup ucWirtualneMagazynyLookup;
        private Panel pnlUzytkownikST;
        private Label labSUzytkownikowStOpis;
        private UC_UzytkownicySTWybor ucUzytkownicySTWybor;
        private Panel pnlLokalizacja;
        private Label labLokDlaWystawianegoProtokoluOpis;
        private UC_OrganizacjeLookup ucOrganizacjeLookup;
        private Panel pnlSYNORIX;
        private Label labSYNORIXImieNazwiskoOpis;
        private TextBox edbSYNORIX;
        private TextBox edbImie;
        private TextBox edbNazwisko;
        private Label labNazwaSkr;
        private Label labTrescProtokolu;
        private GroupBox grpElementy;
        /// <summary>
        /// All three share grpElementy, so checking one of them unchecks the others.
        /// </summary>
        private RadioButton rbtKartoteka;
        private RadioButton rbtWirtualnyMagazyn;
        private RadioButton rbtWyposazenie;
        private Button btnWystaw;
        private Button btnAnuluj;

        public UC_WystawianieProtokoluZakladka()
        {
            // InitializeComponent must run first, because it creates ucUzytkownicySTWybor, whose
            // editor then gets the popup.
            InitializeComponent();
            // Jak w UC_WystawianieProtokoluPrzekazania: lista użytkowników ST otwiera się jako popup 650 x 400.
            ucUzytkownicySTWybor.edbUzytkownikST.Properties.PopupControl =
                UCPrzygotujWyswietlanieLookup(new UC_UzytkownicySTPrzeglad(), 650, 400);
        }

        protected override void OnFormLoad()
        {
            // Each party is registered as its whole panel, so the label and editors inside it go
            // together under one code.
            RejestrujKontrolke("015", pnlSYNORIX);
            RejestrujKontrolke("016", pnlWM);
            RejestrujKontrolke("017", pnlUzytkownikST);
            RejestrujKontrolke("018", pnlLokalizacja);
            RejestrujKontrolke("019", btnWystaw);
            RejestrujKontrolke("020", btnAnuluj);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IWystawianieProtokoluZakladkaView Members

        /// <summary>
        /// The description properties are write-only, because the view only shows these texts and
        /// never reports them back.
        /// </summary>
        string IWystawianieProtokoluZakladkaView.GrupaProtokoluNazwa
        {
            set { labGrupaProtokoluNazwa.Text = value; }
        }

        string IWystawianieProtokoluZakladkaView.RodzajProtokoluNazwa
        {
            set { labRodzajProtokoluNazwa.Text = value; }
        }

        string IWystawianieProtokoluZakladkaView.TrescProtokolu
        {
            set { labTrescProtokolu.Text = value; }
        }

        string IWystawianieProtokoluZakladkaView.WMDlaWystawianegoProtokoluOpis
        {
            set { labWMDlaWystawianegoProtokoluOpis.Text = value; }
        }

        string IWystawianieProtokoluZakladkaView.SYNORIXImieNazwiskoDlaWystawianegoProtokoluOpis
        {
            set { labSYNORIXImieNazwiskoOpis.Text = value; }
        }

        string IWystawianieProtokoluZakladkaView.LokDlaWystawianegoProtokoluOpis
        {
            set { labLokDlaWystawianegoProtokoluOpis.Text = value; }
        }

        string IWystawianieProtokoluZakladkaView.SYNORIXDlaWystawianegoProtokolu
        {
            // These three text boxes are the only free-text inputs, and their getters return
            // exactly what the user typed, including empty text.
            get { return edbSYNORIX.Text; }
            set { edbSYNORIX.Text = value; }
        }

        string IWystawianieProtokoluZakladkaView.ImieDlaWystawianegoProtokolu
        {
            get { return edbImie.Text; }
            set { edbImie.Text = value; }
        }

        string IWystawianieProtokoluZakladkaView.NazwiskoDlaWystawianegoProtokolu
        {
            get { return edbNazwisko.Text; }
            set { edbNazwisko.Text = value; }
        }

        string IWystawianieProtokoluZakladkaView.NazwaSkrDlaWystawianegoProtokolu
        {
            set { labNazwaSkr.Text = value; }
        }

        /// <summary>
        /// Zakładka, z której pochodzą elementy protokołu; eizProtokoly - żadna.
        /// </summary>
        EnumIndeksZakladkiWM IWystawianieProtokoluZakladkaView.ZakladkaElementowDoProtokolu
        {
            get
            {
                // The checks run in a fixed order, so if more than one button were checked, the
                // earlier one would win.
                if (rbtKartoteka.Checked) return EnumIndeksZakladkiWM.eizKartoteka;
                if (rbtWirtualnyMagazyn.Checked) return EnumIndeksZakladkiWM.eizWirtualnyMagazyn;
                if (rbtWyposazenie.Checked) return EnumIndeksZakladkiWM.eizWyposazenie;
                return EnumIndeksZakladkiWM.eizProtokoly;
            }
            set
            {
                // Any value other than the three tabs, including eizProtokoly, unchecks every
                // button, so the getter then returns eizProtokoly again.
                rbtKartoteka.Checked = value == EnumIndeksZakladkiWM.eizKartoteka;
                rbtWirtualnyMagazyn.Checked = value == EnumIndeksZakladkiWM.eizWirtualnyMagazyn;
                rbtWyposazenie.Checked = value == EnumIndeksZakladkiWM.eizWyposazenie;
            }
        }

        void IWystawianieProtokoluZakladkaView.IloscElementowDoProtokolu(EnumIndeksZakladkiWM enumIndeksZakladkiWM, int ilosc)
        {
            RadioButton rbt;
            string opis;
            // For example, eizWyposazenie with a count of 3 gives the text "Wyposażenie (3)" and
            // an enabled button, while a count of 0 or less disables the button. Any other enum
            // value returns without touching a button.
            switch (enumIndeksZakladkiWM)
            {
                case EnumIndeksZakladkiWM.eizKartoteka: rbt = rbtKartoteka; opis = "Kartoteka ST"; break;
                case EnumIndeksZakladkiWM.eizWirtualnyMagazyn: rbt = rbtWirtualnyMagazyn; opis = "Wirtualny magazyn"; break;
                case EnumIndeksZakladkiWM.eizWyposazenie: rbt = rbtWyposazenie; opis = "Wyposażenie"; break;
                default: return;
            }
            rbt.Text = String.Format("{0} ({1})", opis, ilosc);
            rbt.Enabled = ilosc > 0;
        }

        #endregion

        /// <summary>
        /// The three fixed column widths (160 + 306 + 174) add up to the table width of 640. The
        /// panels span all three columns and repeat the 160-pixel label column by placing their
        /// editors at x = 160. Rows size themselves, so labTrescProtokolu, which is capped at a
        /// width of 630 and has no height limit, makes its row taller as it wraps. The radio
        /// buttons start disabled with a count of 0, the same state that IloscElementowDoProtokolu
        /// sets for an empty tab.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel = new TableLayoutPanel();
            labGrupaProtokolu = new Label();
            ucGrupyProtokolowLookup = new UC_GrupyProtokolowLookup();
            labGrupaProtokoluNazwa = new Label();
            labRodzajProtokolu = new Label();
            ucRodzajeProtokolowLookup = new UC_RodzajeProtokolowLookup();
            labRodzajProtokoluNazwa = new Label();
            pnlWM = new Panel();
            labWMDlaWystawianegoProtokoluOpis = new Label();
            ucWirtualneMagazynyLookup = new UC_WirtualneMagazynyLookup();
            pnlUzytkownikST = new Panel();
            labSUzytkownikowStOpis = new Label();
            ucUzytkownicySTWybor = new UC_UzytkownicySTWybor();
            pnlLokalizacja = new Panel();
            labLokDlaWystawianegoProtokoluOpis = new Label();
            ucOrganizacjeLookup = new UC_OrganizacjeLookup();
            pnlSYNORIX = new Panel();
            labSYNORIXImieNazwiskoOpis = new Label();
            edbSYNORIX = new TextBox();
            edbImie = new TextBox();
            edbNazwisko = new TextBox();
            labNazwaSkr = new Label();
            labTrescProtokolu = new Label();
            grpElementy = new GroupBox();
            rbtKartoteka = new RadioButton();
            rbtWirtualnyMagazyn = new RadioButton();
            rbtWyposazenie = new RadioButton();
            btnWystaw = new Button();
            btnAnuluj = new Button();
            tableLayoutPanel.SuspendLayout();
            pnlWM.SuspendLayout();
            pnlUzytkownikST.SuspendLayout();
            pnlLokalizacja.SuspendLayout();
            pnlSYNORIX.SuspendLayout();
            grpElementy.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.AutoSize = true;
            tableLayoutPanel.ColumnCount = 3;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 306F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 174F));
            tableLayoutPanel.Controls.Add(labGrupaProtokolu, 0, 0);
            tableLayoutPanel.Controls.Add(ucGrupyProtokolowLookup, 1, 0);
            tableLayoutPanel.Controls.Add(labGrupaProtokoluNazwa, 2, 0);
            tableLayoutPanel.Controls.Add(labRodzajProtokolu, 0, 1);
            tableLayoutPanel.Controls.Add(ucRodzajeProtokolowLookup, 1, 1);
            tableLayoutPanel.Controls.Add(labRodzajProtokoluNazwa, 2, 1);
            tableLayoutPanel.Controls.Add(pnlWM, 0, 2);
            tableLayoutPanel.Controls.Add(pnlUzytkownikST, 0, 3);
            tableLayoutPanel.Controls.Add(pnlLokalizacja, 0, 4);
            tableLayoutPanel.Controls.Add(pnlSYNORIX, 0, 5);
            tableLayoutPanel.Controls.Add(labTrescProtokolu, 0, 6);
            tableLayoutPanel.Controls.Add(grpElementy, 0, 7);
            tableLayoutPanel.Controls.Add(btnWystaw, 1, 8);
            tableLayoutPanel.Controls.Add(btnAnuluj, 2, 8);
            tableLayoutPanel.SetColumnSpan(pnlWM, 3);
            tableLayoutPanel.SetColumnSpan(pnlUzytkownikST, 3);
            tableLayoutPanel.SetColumnSpan(pnlLokalizacja, 3);
            tableLayoutPanel.SetColumnSpan(pnlSYNORIX, 3);
            tableLayoutPanel.SetColumnSpan(labTrescProtokolu, 3);
            tableLayoutPanel.SetColumnSpan(grpElementy, 3);
            tableLayoutPanel.Location = new Point(0, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 9;
            for (int i = 0; i < 9; i++) tableLayoutPanel.RowStyles.Add(new RowStyle());
            tableLayoutPanel.Size = new Size(640, 270);
            tableLayoutPanel.TabIndex = 0;
            // 
            // labGrupaProtokolu
            // 
            labGrupaProtokolu.Anchor = AnchorStyles.Right;
            labGrupaProtokolu.AutoSize = true;
            labGrupaProtokolu.Name = "labGrupaProtokolu";
            labGrupaProtokolu.Text = "Grupa:";
            // 
            // ucGrupyProtokolowLookup
            // 
            ucGrupyProtokolowLookup.Name = "ucGrupyProtokolowLookup";
            ucGrupyProtokolowLookup.Size = new Size(300, 21);
            // 
            // labGrupaProtokoluNazwa
            // 
            labGrupaProtokoluNazwa.Anchor = AnchorStyles.Left;
            labGrupaProtokoluNazwa.AutoSize = true;
            labGrupaProtokoluNazwa.Name = "labGrupaProtokoluNazwa";
            // 
            // labRodzajProtokolu
            // 
            labRodzajProtokolu.Anchor = AnchorStyles.Right;
            labRodzajProtokolu.AutoSize = true;
            labRodzajProtokolu.Name = "labRodzajProtokolu";
            labRodzajProtokolu.Text = "Rodzaj:";
            // 
            // ucRodzajeProtokolowLookup
            // 
            ucRodzajeProtokolowLookup.Name = "ucRodzajeProtokolowLookup";
            ucRodzajeProtokolowLookup.Size = new Size(300, 21);
            // 
            // labRodzajProtokoluNazwa
            // 
            labRodzajProtokoluNazwa.Anchor = AnchorStyles.Left;
            labRodzajProtokoluNazwa.AutoSize = true;
            labRodzajProtokoluNazwa.Name = "labRodzajProtokoluNazwa";
            // 
            // pnlWM
            // 
            pnlWM.Controls.Add(labWMDlaWystawianegoProtokoluOpis);
            pnlWM.Controls.Add(ucWirtualneMagazynyLookup);
            pnlWM.Name = "pnlWM";
            pnlWM.Size = new Size(634, 27);
            labWMDlaWystawianegoProtokoluOpis.Location = new Point(3, 7);
            labWMDlaWystawianegoProtokoluOpis.Name = "labWMDlaWystawianegoProtokoluOpis";
            labWMDlaWystawianegoProtokoluOpis.Size = new Size(154, 13);
            labWMDlaWystawianegoProtokoluOpis.TextAlign = ContentAlignment.MiddleRight;
            ucWirtualneMagazynyLookup.Location = new Point(160, 3);
            ucWirtualneMagazynyLookup.Name = "ucWirtualneMagazynyLookup";
            ucWirtualneMagazynyLookup.Size = new Size(300, 21);
            // 
            // pnlUzytkownikST
            // 
            pnlUzytkownikST.Controls.Add(labSUzytkownikowStOpis);
            pnlUzytkownikST.Controls.Add(ucUzytkownicySTWybor);
            pnlUzytkownikST.Name = "pnlUzytkownikST";
            pnlUzytkownikST.Size = new Size(634, 27);
            labSUzytkownikowStOpis.Location = new Point(3, 7);
            labSUzytkownikowStOpis.Name = "labSUzytkownikowStOpis";
            labSUzytkownikowStOpis.Size = new Size(154, 13);
            labSUzytkownikowStOpis.Text = "Przyjmujący użytkownik ST:";
            labSUzytkownikowStOpis.TextAlign = ContentAlignment.MiddleRight;
            ucUzytkownicySTWybor.Location = new Point(160, 3);
            ucUzytkownicySTWybor.Name = "ucUzytkownicySTWybor";
            ucUzytkownicySTWybor.Size = new Size(300, 21);
            // 
            // pnlLokalizacja
            // 
            pnlLokalizacja.Controls.Add(labLokDlaWystawianegoProtokoluOpis);
            pnlLokalizacja.Controls.Add(ucOrganizacjeLookup);
            pnlLokalizacja.Name = "pnlLokalizacja";
            pnlLokalizacja.Size = new Size(634, 27);
            labLokDlaWystawianegoProtokoluOpis.Location = new Point(3, 7);
            labLokDlaWystawianegoProtokoluOpis.Name = "labLokDlaWystawianegoProtokoluOpis";
            labLokDlaWystawianegoProtokoluOpis.Size = new Size(154, 13);
            labLokDlaWystawianegoProtokoluOpis.TextAlign = ContentAlignment.MiddleRight;
            ucOrganizacjeLookup.Location = new Point(160, 3);
            ucOrganizacjeLookup.Name = "ucOrganizacjeLookup";
            ucOrganizacjeLookup.Size = new Size(300, 21);
            // 
            // pnlSYNORIX
            // 
            pnlSYNORIX.Controls.Add(labSYNORIXImieNazwiskoOpis);
            pnlSYNORIX.Controls.Add(edbSYNORIX);
            pnlSYNORIX.Controls.Add(edbImie);
            pnlSYNORIX.Controls.Add(edbNazwisko);
            pnlSYNORIX.Controls.Add(labNazwaSkr);
            pnlSYNORIX.Name = "pnlSYNORIX";
            pnlSYNORIX.Size = new Size(634, 46);
            labSYNORIXImieNazwiskoOpis.Location = new Point(3, 7);
            labSYNORIXImieNazwiskoOpis.Name = "labSYNORIXImieNazwiskoOpis";
            labSYNORIXImieNazwiskoOpis.Size = new Size(154, 13);
            labSYNORIXImieNazwiskoOpis.TextAlign = ContentAlignment.MiddleRight;
            edbSYNORIX.Location = new Point(160, 3);
            edbSYNORIX.Name = "edbSYNORIX";
            edbSYNORIX.Size = new Size(96, 20);
            edbImie.Location = new Point(262, 3);
            edbImie.Name = "edbImie";
            edbImie.Size = new Size(96, 20);
            edbNazwisko.Location = new Point(364, 3);
            edbNazwisko.Name = "edbNazwisko";
            edbNazwisko.Size = new Size(96, 20);
            labNazwaSkr.AutoSize = true;
            labNazwaSkr.Location = new Point(160, 27);
            labNazwaSkr.Name = "labNazwaSkr";
            // 
            // labTrescProtokolu
            // 
            labTrescProtokolu.AutoSize = true;
            labTrescProtokolu.MaximumSize = new Size(630, 0);
            labTrescProtokolu.Name = "labTrescProtokolu";
            // 
            // grpElementy
            // 
            grpElementy.Controls.Add(rbtKartoteka);
            grpElementy.Controls.Add(rbtWirtualnyMagazyn);
            grpElementy.Controls.Add(rbtWyposazenie);
            grpElementy.Name = "grpElementy";
            grpElementy.Size = new Size(634, 42);
            grpElementy.Text = "Elementy do protokołu z zakładki:";
            rbtKartoteka.Enabled = false;
            rbtKartoteka.Location = new Point(6, 16);
            rbtKartoteka.Name = "rbtKartoteka";
            rbtKartoteka.Size = new Size(150, 20);
            rbtKartoteka.Text = "Kartoteka ST (0)";
            rbtWirtualnyMagazyn.Enabled = false;
            rbtWirtualnyMagazyn.Location = new Point(162, 16);
            rbtWirtualnyMagazyn.Name = "rbtWirtualnyMagazyn";
            rbtWirtualnyMagazyn.Size = new Size(150, 20);
            rbtWirtualnyMagazyn.Text = "Wirtualny magazyn (0)";
            rbtWyposazenie.Enabled = false;
            rbtWyposazenie.Location = new Point(318, 16);
            rbtWyposazenie.Name = "rbtWyposazenie";
            rbtWyposazenie.Size = new Size(150, 20);
            rbtWyposazenie.Text = "Wyposażenie (0)";
            // 
            // btnWystaw
            // 
            btnWystaw.Name = "btnWystaw";
            btnWystaw.Size = new Size(75, 23);
            btnWystaw.Text = "Wystaw";
            // 
            // btnAnuluj
            // 
            btnAnuluj.Name = "btnAnuluj";
            btnAnuluj.Size = new Size(75, 23);
            btnAnuluj.Text = "Anuluj";
            // 
            // UC_WystawianieProtokoluZakladka
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            Name = "UC_WystawianieProtokoluZakladka";
            Size = new Size(643, 272);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            pnlWM.ResumeLayout(false);
            pnlUzytkownikST.ResumeLayout(false);
            pnlLokalizacja.ResumeLayout(false);
            pnlSYNORIX.ResumeLayout(false);
            pnlSYNORIX.PerformLayout();
            grpElementy.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
