/*
 * Collects search criteria from text boxes, code pickers, a radio group and two check boxes, and
 * hands them to a presenter through ISrodkiTrwaleFiltrView. Text values are read straight from
 * each editor's EditValue, code numbers come from the nested UC_NumerKodu, and the radio group's
 * value is cast to FiltrPunktowZewnetrznych. The constructor attaches a lookup popup to the user
 * picker once the designer code has built it, and OnFormLoad passes the Wyświetl button to
 * RejestrujKontrolke.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    [Controller(typeof(SrodkiTrwaleFiltrController))]
    [Presenter(typeof(SrodkiTrwaleFiltrPresenter))]
    internal sealed class UC_SrodkiTrwaleFiltr : UC_Bazowa, ISrodkiTrwaleFiltrView
    {
        private System.ComponentModel.IContainer components;
        private UC_SKodowLookup ucSKodowLookup;
        private UC_OrganizacjeLookup ucOrganizacjeLookup;
        private UC_UzytkownicySTWybor ucUzytkownicySTWybor;
        private RadioGroup rgrPSD;
        private SimpleButton btnWyswietl;
        private TextEdit edbNrInwentarzowy;
        private TextEdit edbNazwaSrodka;
        private TextEdit edbCharakterystyka;
        private CheckEdit cbxUwzgledniajPodrzedneLok;
        private UC_NumerKodu ucNumerKodu;
        private CheckEdit cbxTylkoElementyDoPrzekazania;
        private UC_SKodowRodzaj ucSKodowRodzaj;
        private Label labNrInwentarzowy;
        private Label labNazwaSrodka;
        private Label labUzytkownikST;
        private Label labLokalizacjaST;
        private Label labRodzajKodu;
        private Label labNumerKodu;
        private Label labCharakterystyka;
 
        // konstruktor
        public UC_SrodkiTrwaleFiltr()
        {
            InitializeComponent();
 
            // Must run after InitializeComponent, since ucUzytkownicySTWybor is created there; the
            // picker's editor gets a popup built around a new UC_UzytkownicySTPrzeglad.
            ucUzytkownicySTWybor.edbUzytkownikST.Properties.PopupControl =
                UCPrzygotujWyswietlanieLookup(new UC_UzytkownicySTPrzeglad(), 650, 400);
        }
 
        #region UC_Bazowa
        protected override void OnFormLoad()
        {
            // Passes btnWyswietl to RejestrujKontrolke under the identifier "057".
            RejestrujKontrolke("057", btnWyswietl);
        }
        #endregion
 
        #region ISrodkiTrwaleFiltrView
        string ISrodkiTrwaleFiltrView.NumerInwentarzowy
        {
            // The cast gives null for a null EditValue and throws for a non-string; all three text
            // boxes start at "", so an untouched box reads as an empty string.
            get { return (string)this.edbNrInwentarzowy.EditValue; }
            set { this.edbNrInwentarzowy.EditValue = value; }
        }
 
        string ISrodkiTrwaleFiltrView.NazwaSrodkaTrwalego
        {
            get { return (string)this.edbNazwaSrodka.EditValue; }
            set { this.edbNazwaSrodka.EditValue = value; }
        }
 
        string ISrodkiTrwaleFiltrView.Charakterystyka
        {
            get { return (string)this.edbCharakterystyka.EditValue; }
            set { this.edbCharakterystyka.EditValue = value; }
        }
 
        string ISrodkiTrwaleFiltrView.NumerKodu
        {
            get { return ucNumerKodu.NumerKodu; }
            set { ucNumerKodu.NumerKodu = value; }
        }
 
        string[] ISrodkiTrwaleFiltrView.NumeryKodow
        {
            // Both code properties pass straight through to ucNumerKodu; this class keeps no copy
            // of either value.
            get { return ucNumerKodu.NumeryKodow; }
            set { ucNumerKodu.NumeryKodow = value; }
        }
 
        FiltrPunktowZewnetrznych ISrodkiTrwaleFiltrView.FiltrPunktowZewnetrznych
        {
            // Read-only: the selected item's value, one of 14, 15 or 0 set in the designer, is
            // unboxed to the enum, and the initial EditValue 0 selects the third item.
            get { return (FiltrPunktowZewnetrznych)this.rgrPSD.EditValue; }
        }
 
        bool ISrodkiTrwaleFiltrView.UwzgledniajPodrzedneLok
        {
            // Unboxing requires EditValue to hold a bool; a null would throw rather than read as
            // false, and the same applies to TylkoElementyDoPrzekazania.
            get { return (bool)this.cbxUwzgledniajPodrzedneLok.EditValue; }
        }
 
        bool ISrodkiTrwaleFiltrView.TylkoElementyDoPrzekazania
        {
            get { return (bool)this.cbxTylkoElementyDoPrzekazania.EditValue; }
        }
 
        int ISrodkiTrwaleFiltrView.IloscWierszy
        {
            // Returns int.MaxValue in every case, so this view puts no limit on the number of
            // rows.
            get { return int.MaxValue; }
        }
        #endregion
 
        #region InitializeComponent
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
 
            base.Dispose(disposing);
        }
 
        private void InitializeComponent()
        {
            this.rgrPSD = new DevExpress.XtraEditors.RadioGroup();
            this.btnWyswietl = new DevExpress.XtraEditors.SimpleButton();
            this.edbNrInwentarzowy = new DevExpress.XtraEditors.TextEdit();
            this.edbNazwaSrodka = new DevExpress.XtraEditors.TextEdit();
            this.edbCharakterystyka = new DevExpress.XtraEditors.TextEdit();
            this.cbxUwzgledniajPodrzedneLok = new DevExpress.XtraEditors.CheckEdit();
            this.labNrInwentarzowy = new System.Windows.Forms.Label();
            this.labNazwaSrodka = new System.Windows.Forms.Label();
            this.ucUzytkownicySTWybor = new ixroRa.WinApplication.UC_UzytkownicySTWybor();
            this.labUzytkownikST = new System.Windows.Forms.Label();
            this.ucOrganizacjeLookup = new ixroRa.WinApplication.UC_OrganizacjeLookup();
            this.labLokalizacjaST = new System.Windows.Forms.Label();
            this.ucSKodowLookup = new ixroRa.WinApplication.UC_SKodowLookup();
            this.ucNumerKodu = new ixroRa.WinApplication.UC_NumerKodu();
            this.cbxTylkoElementyDoPrzekazania = new DevExpress.XtraEditors.CheckEdit();
            this.labRodzajKodu = new System.Windows.Forms.Label();
            this.labNumerKodu = new System.Windows.Forms.Label();
            this.ucSKodowRodzaj = new ixroRa.WinApplication.UC_SKodowRodzaj();
            this.labCharakterystyka = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rgrPSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNrInwentarzowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwaSrodka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbCharakterystyka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajPodrzedneLok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTylkoElementyDoPrzekazania.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rgrPSD
            // 
            this.rgrPSD.EditValue = 0;
            this.rgrPSD.Location = new System.Drawing.Point(460, 3);
            this.rgrPSD.Name = "rgrPSD";
            this.rgrPSD.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgrPSD.Properties.Appearance.Options.UseBackColor = true;
            this.rgrPSD.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(14, "punkty zewnętrzne"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(15, "bez punktów zew."),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "wszystkie")});
            this.rgrPSD.Size = new System.Drawing.Size(135, 70);
            this.rgrPSD.TabIndex = 2;
            // 
            // btnWyswietl
            // 
            this.btnWyswietl.ImageOptions.Image = ((System.Drawing.Image)(Properties.Resources.zoom_16x16));
            this.btnWyswietl.Location = new System.Drawing.Point(897, 102);
            this.btnWyswietl.Name = "btnWyswietl";
            this.btnWyswietl.Size = new System.Drawing.Size(100, 23);
            this.btnWyswietl.TabIndex = 18;
            this.btnWyswietl.Text = "Wyświetl";
            // 
            // edbNrInwentarzowy
            // 
            this.edbNrInwentarzowy.EditValue = "";
            this.edbNrInwentarzowy.Location = new System.Drawing.Point(741, 3);
            this.edbNrInwentarzowy.Name = "edbNrInwentarzowy";
            this.edbNrInwentarzowy.Properties.MaxLength = 20;
            this.edbNrInwentarzowy.Size = new System.Drawing.Size(160, 20);
            this.edbNrInwentarzowy.TabIndex = 13;
            // 
            // edbNazwaSrodka
            // 
            this.edbNazwaSrodka.EditValue = "";
            this.edbNazwaSrodka.Location = new System.Drawing.Point(741, 28);
            this.edbNazwaSrodka.Name = "edbNazwaSrodka";
            this.edbNazwaSrodka.Properties.MaxLength = 255;
            this.edbNazwaSrodka.Size = new System.Drawing.Size(256, 20);
            this.edbNazwaSrodka.TabIndex = 15;
            // 
            // edbCharakterystyka
            // 
            this.edbCharakterystyka.EditValue = "";
            this.edbCharakterystyka.Location = new System.Drawing.Point(741, 53);
            this.edbCharakterystyka.Name = "edbCharakterystyka";
            this.edbCharakterystyka.Properties.MaxLength = 256;
            this.edbCharakterystyka.Size = new System.Drawing.Size(256, 20);
            this.edbCharakterystyka.TabIndex = 17;
            // 
            // cbxUwzgledniajPodrzedneLok
            // 
            this.cbxUwzgledniajPodrzedneLok.Location = new System.Drawing.Point(459, 81);
            this.cbxUwzgledniajPodrzedneLok.Name = "cbxUwzgledniajPodrzedneLok";
            this.cbxUwzgledniajPodrzedneLok.Properties.Caption = "uwzględniaj lokalizacje podrzędne";
            this.cbxUwzgledniajPodrzedneLok.Size = new System.Drawing.Size(187, 19);
            this.cbxUwzgledniajPodrzedneLok.TabIndex = 8;
            // 
            // labNrInwentarzowy
            // 
            this.labNrInwentarzowy.AutoSize = true;
            this.labNrInwentarzowy.Location = new System.Drawing.Point(626, 7);
            this.labNrInwentarzowy.Name = "labNrInwentarzowy";
            this.labNrInwentarzowy.Size = new System.Drawing.Size(112, 13);
            this.labNrInwentarzowy.TabIndex = 12;
            this.labNrInwentarzowy.Text = "Numer inwentarzowy:";
            // 
            // labNazwaSrodka
            // 
            this.labNazwaSrodka.AutoSize = true;
            this.labNazwaSrodka.Location = new System.Drawing.Point(614, 32);
            this.labNazwaSrodka.Name = "labNazwaSrodka";
            this.labNazwaSrodka.Size = new System.Drawing.Size(124, 13);
            this.labNazwaSrodka.TabIndex = 14;
            this.labNazwaSrodka.Text = "Nazwa środka trwałego:";
            // 
            // ucUzytkownicySTWybor
            // 
            this.ucUzytkownicySTWybor.Location = new System.Drawing.Point(153, 105);
            this.ucUzytkownicySTWybor.Name = "ucUzytkownicySTWybor";
            this.ucUzytkownicySTWybor.Size = new System.Drawing.Size(300, 20);
            this.ucUzytkownicySTWybor.TabIndex = 10;
            // 
            // labUzytkownikST
            // 
            this.labUzytkownikST.AutoSize = true;
            this.labUzytkownikST.Location = new System.Drawing.Point(1, 109);
            this.labUzytkownikST.Name = "labUzytkownikST";
            this.labUzytkownikST.Size = new System.Drawing.Size(149, 13);
            this.labUzytkownikST.TabIndex = 9;
            this.labUzytkownikST.Text = "Użytkownik ST / elementu ST:";
            // 
            // ucOrganizacjeLookup
            // 
            this.ucOrganizacjeLookup.Location = new System.Drawing.Point(153, 80);
            this.ucOrganizacjeLookup.Name = "ucOrganizacjeLookup";
            this.ucOrganizacjeLookup.Size = new System.Drawing.Size(300, 20);
            this.ucOrganizacjeLookup.TabIndex = 7;
            // 
            // labLokalizacjaST
            // 
            this.labLokalizacjaST.AutoSize = true;
            this.labLokalizacjaST.Location = new System.Drawing.Point(4, 84);
            this.labLokalizacjaST.Name = "labLokalizacjaST";
            this.labLokalizacjaST.Size = new System.Drawing.Size(146, 13);
            this.labLokalizacjaST.TabIndex = 6;
            this.labLokalizacjaST.Text = "Lokalizacja ST / elementu ST:";
            // 
            // ucSKodowLookup
            // 
            this.ucSKodowLookup.Location = new System.Drawing.Point(153, 28);
            this.ucSKodowLookup.Name = "ucSKodowLookup";
            this.ucSKodowLookup.Size = new System.Drawing.Size(300, 20);
            this.ucSKodowLookup.TabIndex = 4;
            // 
            // ucNumerKodu
            // 
            this.ucNumerKodu.Location = new System.Drawing.Point(153, 3);
            this.ucNumerKodu.Name = "ucNumerKodu";
            this.ucNumerKodu.Size = new System.Drawing.Size(300, 20);
            this.ucNumerKodu.TabIndex = 1;
            // 
            // cbxTylkoElementyDoPrzekazania
            // 
            this.cbxTylkoElementyDoPrzekazania.Location = new System.Drawing.Point(459, 106);
            this.cbxTylkoElementyDoPrzekazania.Name = "cbxTylkoElementyDoPrzekazania";
            this.cbxTylkoElementyDoPrzekazania.Properties.Caption = "tylko elementy do przekazania";
            this.cbxTylkoElementyDoPrzekazania.Size = new System.Drawing.Size(170, 19);
            this.cbxTylkoElementyDoPrzekazania.TabIndex = 11;
            // 
            // labRodzajKodu
            // 
            this.labRodzajKodu.AutoSize = true;
            this.labRodzajKodu.Location = new System.Drawing.Point(80, 32);
            this.labRodzajKodu.Name = "labRodzajKodu";
            this.labRodzajKodu.Size = new System.Drawing.Size(70, 13);
            this.labRodzajKodu.TabIndex = 3;
            this.labRodzajKodu.Text = "Rodzaj kodu:";
            // 
            // labNumerKodu
            // 
            this.labNumerKodu.AutoSize = true;
            this.labNumerKodu.Location = new System.Drawing.Point(121, 7);
            this.labNumerKodu.Name = "labNumerKodu";
            this.labNumerKodu.Size = new System.Drawing.Size(29, 13);
            this.labNumerKodu.TabIndex = 0;
            this.labNumerKodu.Text = "Kod:";
            // 
            // ucSKodowRodzaj
            // 
            this.ucSKodowRodzaj.Location = new System.Drawing.Point(153, 51);
            this.ucSKodowRodzaj.Name = "ucSKodowRodzaj";
            this.ucSKodowRodzaj.Size = new System.Drawing.Size(300, 21);
            this.ucSKodowRodzaj.TabIndex = 5;
            // 
            // labCharakterystyka
            // 
            this.labCharakterystyka.AutoSize = true;
            this.labCharakterystyka.Location = new System.Drawing.Point(647, 57);
            this.labCharakterystyka.Name = "labCharakterystyka";
            this.labCharakterystyka.Size = new System.Drawing.Size(91, 13);
            this.labCharakterystyka.TabIndex = 16;
            this.labCharakterystyka.Text = "Charakterystyka:";
            // 
            // UC_SrodkiTrwaleFiltr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucSKodowRodzaj);
            this.Controls.Add(this.cbxTylkoElementyDoPrzekazania);
            this.Controls.Add(this.ucNumerKodu);
            this.Controls.Add(this.cbxUwzgledniajPodrzedneLok);
            this.Controls.Add(this.edbCharakterystyka);
            this.Controls.Add(this.edbNazwaSrodka);
            this.Controls.Add(this.edbNrInwentarzowy);
            this.Controls.Add(this.btnWyswietl);
            this.Controls.Add(this.rgrPSD);
            this.Controls.Add(this.ucUzytkownicySTWybor);
            this.Controls.Add(this.labUzytkownikST);
            this.Controls.Add(this.labNazwaSrodka);
            this.Controls.Add(this.ucOrganizacjeLookup);
            this.Controls.Add(this.labLokalizacjaST);
            this.Controls.Add(this.labNrInwentarzowy);
            this.Controls.Add(this.ucSKodowLookup);
            this.Controls.Add(this.labRodzajKodu);
            this.Controls.Add(this.labNumerKodu);
            this.Controls.Add(this.labCharakterystyka);
            this.Name = "UC_SrodkiTrwaleFiltr";
            this.Size = new System.Drawing.Size(1000, 127);
            ((System.ComponentModel.ISupportInitialize)(this.rgrPSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNrInwentarzowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwaSrodka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbCharakterystyka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUwzgledniajPodrzedneLok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTylkoElementyDoPrzekazania.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
 
        }
        #endregion
    }
}
