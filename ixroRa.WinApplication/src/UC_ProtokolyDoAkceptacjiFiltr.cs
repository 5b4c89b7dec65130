/*
 * A DevExpress filter control whose explicit IProtokolyDoAkceptacjiFiltrView properties read and
 * write its editors directly. An acceptance radio group, two checkbox-guarded date editors and a
 * number box form the filter, and the display button is registered with the base class on load.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    [PresenterAttribute(typeof(ProtokolyDoAkceptacjiFiltrPresenter))]
    [ControllerAttribute(typeof(ProtokolyDoAkceptacjiFiltrController))]
    public sealed class UC_ProtokolyDoAkceptacjiFiltr : UC_Bazowa, IProtokolyDoAkceptacjiFiltrView
    {
        private System.ComponentModel.IContainer components;
        private RadioGroup rgrAkceptacjaProtokolu;
        private SimpleButton btnWyswietlProtokoly;
        private TextEdit edbNumer;
        private DateEdit edbOdDnia;
        private CheckEdit cbxOdDnia;
        private DateEdit edbDoDnia;
        private CheckEdit cbxDoDnia;

        public UC_ProtokolyDoAkceptacjiFiltr()
        {
            InitializeComponent();
        }

        protected override void OnFormLoad()
        {
            // Runs after the constructor's InitializeComponent, so the button already exists when
            // it is registered.
            RejestrujKontrolke("068", btnWyswietlProtokoly);
        }

        #region ========= I P R O T O K O L Y _ D O _ A K C E P T A C J I _ F I L T R _ V I E W ============

        EnumAkceptacjaProtokoluFiltr IProtokolyDoAkceptacjiFiltrView.AkceptacjaProtokolu
        {
            // The radio items carry ints 0–4 and the initial EditValue is 0, so the cast relies on
            // EditValue holding one of those boxed ints.
            get { return (EnumAkceptacjaProtokoluFiltr)rgrAkceptacjaProtokolu.EditValue; }
        }

        bool IProtokolyDoAkceptacjiFiltrView.OdDatyWybrano
        {
            get { return cbxOdDnia.Checked; }
        }

        System.DateTime IProtokolyDoAkceptacjiFiltrView.OdDatyProtokolu
        {
            // Only the date part is returned; a picked value of 14:30 comes back as midnight of
            // that day.
            get { return edbOdDnia.DateTime.Date; }
            set { edbOdDnia.DateTime = value.Date; }
        }

        bool IProtokolyDoAkceptacjiFiltrView.DoDatyWybrano
        {
            get { return cbxDoDnia.Checked; }
        }

        System.DateTime IProtokolyDoAkceptacjiFiltrView.DoDatyProtokolu
        {
            get { return edbDoDnia.DateTime.Date; }
            set { edbDoDnia.DateTime = value.Date; }
        }

        string IProtokolyDoAkceptacjiFiltrView.NumerProtokolu
        {
            // The editor starts as an empty string, and a null EditValue casts to null.
            get { return (string)edbNumer.EditValue; }
            set { edbNumer.EditValue = value; }
        }

        int IProtokolyDoAkceptacjiFiltrView.IloscWierszy
        {
            // Fixed at int.MaxValue; no control on this view changes it.
            get { return int.MaxValue; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The shown code never assigns components, so the null check guards this call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The labels, lookups and panels are locals, reachable afterwards only through Controls.
        /// </summary>
        private void InitializeComponent()
        {
            edbOdDnia = new DateEdit();
            cbxOdDnia = new CheckEdit();
            edbDoDnia = new DateEdit();
            cbxDoDnia = new CheckEdit();
            rgrAkceptacjaProtokolu = new RadioGroup();
            btnWyswietlProtokoly = new SimpleButton();
            edbNumer = new TextEdit();
            Label labGrupa = new Label();
            Label labRodzaj = new Label();
            Label labNumer = new Label();
            UC_RodzajeProtokolowLookup ucRodzajeProtokolowLookup = new UC_RodzajeProtokolowLookup();
            UC_GrupyProtokolowLookup ucGrupyProtokolowLookup = new UC_GrupyProtokolowLookup();
            PanelControl pnlOdDnia = new PanelControl();
            PanelControl pnlDoDnia = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)pnlOdDnia).BeginInit();
            pnlOdDnia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)edbOdDnia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edbOdDnia.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxOdDnia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlDoDnia).BeginInit();
            pnlDoDnia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)edbDoDnia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edbDoDnia.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxDoDnia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgrAkceptacjaProtokolu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edbNumer.Properties).BeginInit();
            SuspendLayout();
            // 
            // labGrupa
            // 
            labGrupa.AutoSize = true;
            labGrupa.Location = new Point(94, 7);
            labGrupa.Name = "labGrupa";
            labGrupa.Size = new Size(40, 13);
            labGrupa.TabIndex = 0;
            labGrupa.Text = "Grupa:";
            // 
            // labRodzaj
            // 
            labRodzaj.AutoSize = true;
            labRodzaj.Location = new Point(90, 37);
            labRodzaj.Name = "labRodzaj";
            labRodzaj.Size = new Size(44, 13);
            labRodzaj.TabIndex = 2;
            labRodzaj.Text = "Rodzaj:";
            // 
            // labNumer
            // 
            labNumer.AutoSize = true;
            labNumer.Location = new Point(92, 70);
            labNumer.Name = "labNumer";
            labNumer.Size = new Size(42, 13);
            labNumer.TabIndex = 4;
            labNumer.Text = "Numer:";
            // 
            // ucRodzajeProtokolowLookup
            // 
            ucRodzajeProtokolowLookup.AutoSize = true;
            ucRodzajeProtokolowLookup.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ucRodzajeProtokolowLookup.Location = new Point(135, 37);
            ucRodzajeProtokolowLookup.Name = "ucRodzajeProtokolowLookup";
            ucRodzajeProtokolowLookup.Size = new Size(103, 23);
            ucRodzajeProtokolowLookup.TabIndex = 3;
            // 
            // ucGrupyProtokolowLookup
            // 
            ucGrupyProtokolowLookup.AutoSize = true;
            ucGrupyProtokolowLookup.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ucGrupyProtokolowLookup.Location = new Point(135, 7);
            ucGrupyProtokolowLookup.Name = "ucGrupyProtokolowLookup";
            ucGrupyProtokolowLookup.Size = new Size(103, 23);
            ucGrupyProtokolowLookup.TabIndex = 1;
            // 
            // pnlOdDnia
            // 
            pnlOdDnia.Appearance.BackColor = Color.Transparent;
            pnlOdDnia.Appearance.Options.UseBackColor = true;
            pnlOdDnia.BorderStyle = BorderStyles.Simple;
            pnlOdDnia.Controls.Add(edbOdDnia);
            pnlOdDnia.Controls.Add(cbxOdDnia);
            pnlOdDnia.Location = new Point(3, 93);
            pnlOdDnia.Name = "pnlOdDnia";
            pnlOdDnia.Size = new Size(339, 30);
            pnlOdDnia.TabIndex = 7;
            // 
            // edbOdDnia
            // 
            edbOdDnia.EditValue = null;
            edbOdDnia.Location = new Point(132, 5);
            edbOdDnia.Name = "edbOdDnia";
            edbOdDnia.Properties.AllowDropDownWhenReadOnly = DefaultBoolean.False;
            edbOdDnia.Properties.AllowNullInput = DefaultBoolean.False;
            edbOdDnia.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edbOdDnia.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edbOdDnia.Size = new Size(200, 20);
            edbOdDnia.TabIndex = 1;
            // 
            // cbxOdDnia
            // 
            cbxOdDnia.EditValue = true;
            cbxOdDnia.Location = new Point(7, 6);
            cbxOdDnia.Name = "cbxOdDnia";
            cbxOdDnia.Properties.AutoWidth = true;
            cbxOdDnia.Properties.Caption = "wystawione od dnia:";
            cbxOdDnia.Size = new Size(121, 19);
            cbxOdDnia.TabIndex = 0;
            // 
            // pnlDoDnia
            // 
            pnlDoDnia.Appearance.BackColor = Color.Transparent;
            pnlDoDnia.Appearance.Options.UseBackColor = true;
            pnlDoDnia.Controls.Add(edbDoDnia);
            pnlDoDnia.Controls.Add(cbxDoDnia);
            pnlDoDnia.Location = new Point(348, 93);
            pnlDoDnia.Name = "pnlDoDnia";
            pnlDoDnia.Size = new Size(339, 30);
            pnlDoDnia.TabIndex = 8;
            // 
            // edbDoDnia
            // 
            edbDoDnia.EditValue = null;
            edbDoDnia.Location = new Point(132, 5);
            edbDoDnia.Name = "edbDoDnia";
            edbDoDnia.Properties.AllowDropDownWhenReadOnly = DefaultBoolean.False;
            edbDoDnia.Properties.AllowNullInput = DefaultBoolean.False;
            edbDoDnia.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edbDoDnia.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edbDoDnia.Size = new Size(200, 20);
            edbDoDnia.TabIndex = 1;
            // 
            // cbxDoDnia
            // 
            cbxDoDnia.EditValue = true;
            cbxDoDnia.Location = new Point(7, 6);
            cbxDoDnia.Name = "cbxDoDnia";
            cbxDoDnia.Properties.AutoWidth = true;
            cbxDoDnia.Properties.Caption = "wystawione do dnia:";
            cbxDoDnia.Size = new Size(121, 19);
            cbxDoDnia.TabIndex = 0;
            // 
            // rgrAkceptacjaProtokolu
            // 
            rgrAkceptacjaProtokolu.EditValue = 0;
            rgrAkceptacjaProtokolu.Location = new Point(348, 7);
            rgrAkceptacjaProtokolu.Name = "rgrAkceptacjaProtokolu";
            rgrAkceptacjaProtokolu.Properties.Appearance.BackColor = Color.Transparent;
            rgrAkceptacjaProtokolu.Properties.Appearance.Options.UseBackColor = true;
            rgrAkceptacjaProtokolu.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(0, "wszystkie"),
                new RadioGroupItem(1, "zaakceptowane"),
                new RadioGroupItem(2, "brak akceptacji"),
                new RadioGroupItem(3, "nie podlegające"),
                new RadioGroupItem(4, "odrzucone")
            });
            rgrAkceptacjaProtokolu.Size = new Size(339, 80);
            rgrAkceptacjaProtokolu.TabIndex = 6;
            // 
            // btnWyswietlProtokoly
            // 
            btnWyswietlProtokoly.ImageOptions.Image = Properties.Resources.zoom_16x16;
            btnWyswietlProtokoly.Location = new Point(693, 97);
            btnWyswietlProtokoly.Name = "btnWyswietlProtokoly";
            btnWyswietlProtokoly.Size = new Size(100, 23);
            btnWyswietlProtokoly.TabIndex = 9;
            btnWyswietlProtokoly.Text = "Wyświetl";
            // 
            // edbNumer
            // 
            edbNumer.EditValue = "";
            edbNumer.Location = new Point(135, 67);
            edbNumer.Name = "edbNumer";
            edbNumer.Properties.MaxLength = 20;
            edbNumer.Size = new Size(200, 20);
            edbNumer.TabIndex = 5;
            // 
            // UC_ProtokolyDoAkceptacjiFiltr
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlDoDnia);
            Controls.Add(pnlOdDnia);
            Controls.Add(edbNumer);
            Controls.Add(btnWyswietlProtokoly);
            Controls.Add(rgrAkceptacjaProtokolu);
            Controls.Add(ucRodzajeProtokolowLookup);
            Controls.Add(ucGrupyProtokolowLookup);
            Controls.Add(labNumer);
            Controls.Add(labRodzaj);
            Controls.Add(labGrupa);
            Name = "UC_ProtokolyDoAkceptacjiFiltr";
            Size = new Size(800, 129);
            ((System.ComponentModel.ISupportInitialize)pnlOdDnia).EndInit();
            pnlOdDnia.ResumeLayout(false);
            pnlOdDnia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)edbOdDnia.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edbOdDnia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxOdDnia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlDoDnia).EndInit();
            pnlDoDnia.ResumeLayout(false);
            pnlDoDnia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)edbDoDnia.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edbDoDnia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxDoDnia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgrAkceptacjaProtokolu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edbNumer.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
