/*
 * Hosts the card-index view in a maximized window with two tabs: one holds a stock browser, and
 * the other stacks three protocol user controls, two of them hidden at first. Through the view
 * interface, outside code can pick the starting tab and append lines of information. Those lines
 * collect in a string that is shown in a message box when the "?" button is clicked. On load, both
 * tab pages are registered with the base form under fixed codes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using DevExpress.XtraEditors;

namespace ixroRa.WinApplication
{
    [Controller(typeof(StanKartotekiController))]
    [Presenter(typeof(StanKartotekiPresenter))]
    public sealed class Form_StanKartoteki : Form_Bazowa, IStanKartotekiView
    {
        /// <summary>
        /// Starts empty and only grows, so clicking btnInfo before any Informacja call shows an
        /// empty message box.
        /// </summary>
        private string _Informacja = string.Empty;

        public Form_StanKartoteki()
        {
            InitializeComponent();
        }

        protected override void OnFormLoad()
        {
            RejestrujKontrolke("063", tabElemNaStanie);
            RejestrujKontrolke("064", tabProtokoly);
        }

        void IStanKartotekiView.Informacja(string opis, string info, Int32 nr)
        {
            // Each call appends one line; for example, opis "Numer" and info "12" add "Numer
            // 12\n".
            _Informacja += string.Format("{0} {1}\n", opis, info);
        }

        /// <summary>
        /// Ustawia zakładkę, na której ma być automatycznie postawiony kursor.
        /// </summary>
        /// <param name="indeksZakladkiStanKartoteki">Indeks zakładki, na której ma być automatycznie postawiony kursor.</param>
        void IStanKartotekiView.Wyswietl(EnumIndeksZakladkiStanKartoteki indeksZakladkiStanKartoteki)
        {
            // The enum value is used directly as the tab index, so its values must follow the tab
            // order: 0 is Kartoteka, 1 is Protokoły.
            tabControl.SelectedIndex = (Int32)indeksZakladkiStanKartoteki;
        }

        /// <summary>
        /// Zaraz po otwarciu formularza - jest on maksymalizowany.
        /// </summary>
        private void Form_StanKartoteki_Shown(object sender, EventArgs e)
        {
            // Maximizes again once the form is on screen, on top of the Maximized state set in
            // InitializeComponent.
            WindowState = FormWindowState.Maximized;
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(_Informacja);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabElemNaStanie;
        private DevExpress.XtraEditors.SimpleButton btnInfo;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private System.Windows.Forms.TabPage tabProtokoly;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabElemNaStanie = new System.Windows.Forms.TabPage();
            this.tabProtokoly = new System.Windows.Forms.TabPage();
            this.btnInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ixroRa.WinApplication.UC_StanKartotekiPrzeglad ucStanKartotekiPrzeglad = new ixroRa.WinApplication.UC_StanKartotekiPrzeglad();
            ixroRa.WinApplication.UC_ProtokolZakladka ucProtokolZakladka = new ixroRa.WinApplication.UC_ProtokolZakladka();
            ixroRa.WinApplication.UC_WystawianieProtokoluPrzekazania ucWystawianieProtokoluPrzekazania = new ixroRa.WinApplication.UC_WystawianieProtokoluPrzekazania();
            ixroRa.WinApplication.UC_ProtokolyDoAkceptacjiPrzeglad ucProtokolyDoAkceptacjiPrzeglad = new ixroRa.WinApplication.UC_ProtokolyDoAkceptacjiPrzeglad();
            this.tabControl.SuspendLayout();
            this.tabElemNaStanie.SuspendLayout();
            this.tabProtokoly.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucStanKartotekiPrzeglad
            // 
            ucStanKartotekiPrzeglad.Dock = System.Windows.Forms.DockStyle.Fill;
            ucStanKartotekiPrzeglad.Location = new System.Drawing.Point(3, 3);
            ucStanKartotekiPrzeglad.Name = "ucStanKartotekiPrzeglad";
            ucStanKartotekiPrzeglad.Size = new System.Drawing.Size(816, 561);
            ucStanKartotekiPrzeglad.TabIndex = 0;
            // 
            // ucProtokolZakladka
            // 
            ucProtokolZakladka.Dock = System.Windows.Forms.DockStyle.Fill;
            ucProtokolZakladka.Location = new System.Drawing.Point(3, 3);
            ucProtokolZakladka.Name = "ucProtokolZakladka";
            ucProtokolZakladka.Size = new System.Drawing.Size(816, 561);
            ucProtokolZakladka.TabIndex = 0;
            ucProtokolZakladka.Visible = false;
            // 
            // ucWystawianieProtokoluPrzekazania
            // 
            ucWystawianieProtokoluPrzekazania.AutoSize = true;
            ucWystawianieProtokoluPrzekazania.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ucWystawianieProtokoluPrzekazania.Location = new System.Drawing.Point(0, 0);
            ucWystawianieProtokoluPrzekazania.Name = "ucWystawianieProtokoluPrzekazania";
            ucWystawianieProtokoluPrzekazania.Size = new System.Drawing.Size(533, 140);
            ucWystawianieProtokoluPrzekazania.TabIndex = 0;
            ucWystawianieProtokoluPrzekazania.Visible = false;
            // 
            // ucProtokolyDoAkceptacjiPrzeglad
            // 
            ucProtokolyDoAkceptacjiPrzeglad.Dock = System.Windows.Forms.DockStyle.Fill;
            ucProtokolyDoAkceptacjiPrzeglad.Location = new System.Drawing.Point(3, 3);
            ucProtokolyDoAkceptacjiPrzeglad.Name = "ucProtokolyDoAkceptacjiPrzeglad";
            ucProtokolyDoAkceptacjiPrzeglad.Size = new System.Drawing.Size(816, 561);
            ucProtokolyDoAkceptacjiPrzeglad.TabIndex = 2;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabElemNaStanie);
            this.tabControl.Controls.Add(this.tabProtokoly);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(830, 593);
            this.tabControl.TabIndex = 0;
            // 
            // tabElemNaStanie
            // 
            this.tabElemNaStanie.Controls.Add(ucStanKartotekiPrzeglad);
            this.tabElemNaStanie.Location = new System.Drawing.Point(4, 22);
            this.tabElemNaStanie.Name = "tabElemNaStanie";
            this.tabElemNaStanie.Padding = new System.Windows.Forms.Padding(3);
            this.tabElemNaStanie.Size = new System.Drawing.Size(822, 567);
            this.tabElemNaStanie.TabIndex = 0;
            this.tabElemNaStanie.Text = "Kartoteka";
            // 
            // tabProtokoly
            // 
            this.tabProtokoly.Controls.Add(ucProtokolZakladka);
            this.tabProtokoly.Controls.Add(ucWystawianieProtokoluPrzekazania);
            this.tabProtokoly.Controls.Add(ucProtokolyDoAkceptacjiPrzeglad);
            this.tabProtokoly.Location = new System.Drawing.Point(4, 22);
            this.tabProtokoly.Name = "tabProtokoly";
            this.tabProtokoly.Padding = new System.Windows.Forms.Padding(3);
            this.tabProtokoly.Size = new System.Drawing.Size(822, 567);
            this.tabProtokoly.TabIndex = 1;
            this.tabProtokoly.Text = "Protokoły";
            this.tabProtokoly.UseVisualStyleBackColor = true;
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInfo.Location = new System.Drawing.Point(11, 597);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(23, 23);
            this.btnInfo.TabIndex = 1;
            this.btnInfo.Text = "?";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(744, 597);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(75, 23);
            this.btnZamknij.TabIndex = 2;
            this.btnZamknij.Text = "Zamknij";
            // 
            // Form_StanKartoteki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(831, 625);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.tabControl);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Form_StanKartoteki";
            this.ShowInTaskbar = false;
            this.Text = "Kartoteka ST i wyposażenia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Form_StanKartoteki_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabElemNaStanie.ResumeLayout(false);
            this.tabProtokoly.ResumeLayout(false);
            this.tabProtokoly.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
