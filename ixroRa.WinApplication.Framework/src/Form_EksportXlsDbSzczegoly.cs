/*
 * Shows a stored spreadsheet export for viewing and lets the user edit only its description. The
 * form binds the description editor to the view model's OpisRaportu and reloads the read-only
 * spreadsheet control as XLSX whenever DaneRaportu changes. The view model copies both values from
 * the entity in Konfiguruj, and in Zapisz writes back only the trimmed description before calling
 * the base save.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework.BOL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;

namespace ixroRa.WinApplication.Framework
{
    public class Form_EksportXlsDbSzczegoly : DXDetailForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl;
        private DevExpress.XtraEditors.LabelControl labOpis;
        private DevExpress.XtraEditors.TextEdit edbOpis;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraSpreadsheet.UI.CommonBar commonBar;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetBarController spreadsheetBarController;

        /// <summary>Konstruktor.</summary>
        public Form_EksportXlsDbSzczegoly()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The trigger reloads the spreadsheet each time DaneRaportu is set, so the bytes must be
        /// XLSX content or LoadDocument rejects them.
        /// </summary>
        protected override void InitializeBindings()
        {
            var fluent = InitializeBindings<EksportXlsDbSzczegolyViewModel>();
            fluent.SetBinding(edbOpis, edb => edb.EditValue, vm => vm.OpisRaportu);
            fluent.SetTrigger(vm => vm.DaneRaportu, dane => spreadsheetControl.LoadDocument(dane, DocumentFormat.Xlsx));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three bar buttons are locals known only to barManager and spreadsheetBarController;
        /// each CommandName ties a button to a spreadsheet command, and because the control is
        /// read-only these commands only preview, print or save a copy.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.commonBar = new DevExpress.XtraSpreadsheet.UI.CommonBar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labOpis = new DevExpress.XtraEditors.LabelControl();
            this.edbOpis = new DevExpress.XtraEditors.TextEdit();
            this.spreadsheetBarController = new DevExpress.XtraSpreadsheet.UI.SpreadsheetBarController();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem btnFilePrintPreview = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem btnFilePrint = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem btnFileSaveAs = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadsheetBarController)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(500, 328);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(419, 328);
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(EksportXlsDbSzczegolyViewModel);
            // 
            // spreadsheetControl
            // 
            this.spreadsheetControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spreadsheetControl.Location = new System.Drawing.Point(3, 63);
            this.spreadsheetControl.MenuManager = this.barManager;
            this.spreadsheetControl.Name = "spreadsheetControl";
            this.spreadsheetControl.Options.Behavior.Column.AutoFit = DevExpress.XtraSpreadsheet.DocumentCapability.Enabled;
            this.spreadsheetControl.Options.TabSelector.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetElementVisibility.Hidden;
            this.spreadsheetControl.ReadOnly = true;
            this.spreadsheetControl.Size = new System.Drawing.Size(578, 259);
            this.spreadsheetControl.TabIndex = 4;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.commonBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            btnFileSaveAs,
            btnFilePrint,
            btnFilePrintPreview});
            this.barManager.MaxItemId = 10;
            // 
            // commonBar
            // 
            this.commonBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.commonBar.Control = this.spreadsheetControl;
            this.commonBar.DockCol = 0;
            this.commonBar.DockRow = 0;
            this.commonBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.commonBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnFilePrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(btnFilePrint),
            new DevExpress.XtraBars.LinkPersistInfo(btnFileSaveAs)});
            this.commonBar.OptionsBar.AllowQuickCustomization = false;
            this.commonBar.OptionsBar.DisableCustomization = true;
            this.commonBar.OptionsBar.UseWholeRow = true;
            // 
            // btnFilePrintPreview
            // 
            btnFilePrintPreview.CommandName = "FilePrintPreview";
            btnFilePrintPreview.Id = 6;
            btnFilePrintPreview.Name = "btnFilePrintPreview";
            // 
            // btnFilePrint
            // 
            btnFilePrint.CommandName = "FilePrint";
            btnFilePrint.Id = 5;
            btnFilePrint.Name = "btnFilePrint";
            // 
            // btnFileSaveAs
            // 
            btnFileSaveAs.CommandName = "FileSaveAs";
            btnFileSaveAs.Id = 3;
            btnFileSaveAs.Name = "btnFileSaveAs";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(584, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 361);
            this.barDockControlBottom.Size = new System.Drawing.Size(584, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 330);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(584, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 330);
            // 
            // labOpis
            // 
            this.labOpis.Location = new System.Drawing.Point(14, 40);
            this.labOpis.Name = "labOpis";
            this.labOpis.Size = new System.Drawing.Size(25, 13);
            this.labOpis.TabIndex = 2;
            this.labOpis.Text = "Opis:";
            // 
            // edbOpis
            // 
            this.edbOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbOpis.Location = new System.Drawing.Point(45, 37);
            this.edbOpis.Name = "edbOpis";
            this.edbOpis.Properties.MaxLength = 256;
            this.edbOpis.Size = new System.Drawing.Size(527, 20);
            this.edbOpis.TabIndex = 3;
            // 
            // spreadsheetBarController
            // 
            this.spreadsheetBarController.BarItems.Add(btnFileSaveAs);
            this.spreadsheetBarController.BarItems.Add(btnFilePrint);
            this.spreadsheetBarController.BarItems.Add(btnFilePrintPreview);
            this.spreadsheetBarController.Control = this.spreadsheetControl;
            // 
            // Form_EksportXlsDbSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.edbOpis);
            this.Controls.Add(this.labOpis);
            this.Controls.Add(this.spreadsheetControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "Form_EksportXlsDbSzczegoly";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.spreadsheetControl, 0);
            this.Controls.SetChildIndex(this.labOpis, 0);
            this.Controls.SetChildIndex(this.edbOpis, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadsheetBarController)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// DevExpress builds a runtime subclass whose virtual properties raise change notifications,
    /// which is what fires the binding and the DaneRaportu trigger.
    /// </summary>
    [POCOViewModel]
    public class EksportXlsDbSzczegolyViewModel : DetailViewModel<EksportRaportu>
    {
        public virtual string OpisRaportu { get; set; }

        public virtual byte[] DaneRaportu { get; set; }

        public EksportXlsDbSzczegolyViewModel()
        {
        }

        [Command(false)]
        protected override void Konfiguruj()
        {
            this.OpisRaportu = _Entity.OpisRaportu;
            this.DaneRaportu = _Entity.DaneRaportu;
        }

        /// <summary>
        /// Only the description returns to the entity; DaneRaportu is never written back here.
        /// Trimming turns "  Raport  " into "Raport", and a null description stays null through the
        /// ?. operator.
        /// </summary>
        [Command]
        public override void Zapisz()
        {
            this.OpisRaportu = this.OpisRaportu?.Trim();
            _Entity.OpisRaportu = this.OpisRaportu;

            // Called after _Entity holds the trimmed description, so whatever the base save does
            // with the entity sees the final value.
            base.Zapisz();
        }
    }
}
