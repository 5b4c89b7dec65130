namespace ixroRa.WinApplication
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using ixroRa.Common.Framework;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using ixroRa.WinApplication.Properties;

    [Controller(typeof(ElemNaStanieWMFiltrController))]
    [Presenter(typeof(ElemNaStanieWMFiltrPresenter))]
    public sealed class UC_ElemNaStanieWMFiltr : UC_Bazowa, IElemNaStanieWMFiltrView
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private Label labWM;
        private UC_WirtualneMagazynyLookup ucWirtualneMagazynyLookup;
        private Label labLok;
        private UC_OrganizacjeLookup ucOrganizacjeLookup;
        private Label labNumerProtokolu;
        private SimpleButton btnWyswietl;
        private TextEdit edbNumerProtokolu;
        private CheckEdit cbxTylkoElementyDoPrzekazania;

        public UC_ElemNaStanieWMFiltr()
        {
            this.InitializeComponent();
        }

        #region Implementacja klasy bazowej

            protected override void OnFormLoad()
            {
                RejestrujKontrolke("045", btnWyswietl);
            }

        #endregion //Implementacja klasy bazowej

        #region Implementacja IView

            string IElemNaStanieWMFiltrView.NumerProtokolu
            {
                get { return (string)edbNumerProtokolu.EditValue; }
                set { edbNumerProtokolu.EditValue = value; }
            }

            bool IElemNaStanieWMFiltrView.TylkoElementyDoPrzekazania
            {
                get { return (bool)cbxTylkoElementyDoPrzekazania.EditValue; }
            }

        #endregion //Implementacja IView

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

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
		    this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		    this.labWM = new System.Windows.Forms.Label();
		    this.ucWirtualneMagazynyLookup = new ixroRa.WinApplication.UC_WirtualneMagazynyLookup();
		    this.labLok = new System.Windows.Forms.Label();
		    this.ucOrganizacjeLookup = new ixroRa.WinApplication.UC_OrganizacjeLookup();
		    this.labNumerProtokolu = new System.Windows.Forms.Label();
		    this.edbNumerProtokolu = new DevExpress.XtraEditors.TextEdit();
		    this.btnWyswietl = new DevExpress.XtraEditors.SimpleButton();
		    this.cbxTylkoElementyDoPrzekazania = new DevExpress.XtraEditors.CheckEdit();
		    this.tableLayoutPanel.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.edbNumerProtokolu.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cbxTylkoElementyDoPrzekazania.Properties)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // tableLayoutPanel
		    // 
		    this.tableLayoutPanel.AutoSize = true;
		    this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.tableLayoutPanel.ColumnCount = 5;
		    this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
		    this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		    this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		    this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		    this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		    this.tableLayoutPanel.Controls.Add(this.labWM, 0, 0);
		    this.tableLayoutPanel.Controls.Add(this.ucWirtualneMagazynyLookup, 1, 0);
		    this.tableLayoutPanel.Controls.Add(this.labLok, 2, 0);
		    this.tableLayoutPanel.Controls.Add(this.ucOrganizacjeLookup, 3, 0);
		    this.tableLayoutPanel.Controls.Add(this.labNumerProtokolu, 0, 1);
		    this.tableLayoutPanel.Controls.Add(this.edbNumerProtokolu, 1, 1);
		    this.tableLayoutPanel.Controls.Add(this.btnWyswietl, 4, 1);
		    this.tableLayoutPanel.Controls.Add(this.cbxTylkoElementyDoPrzekazania, 3, 1);
		    this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
		    this.tableLayoutPanel.Name = "tableLayoutPanel";
		    this.tableLayoutPanel.RowCount = 2;
		    this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		    this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		    this.tableLayoutPanel.Size = new System.Drawing.Size(958, 55);
		    this.tableLayoutPanel.TabIndex = 0;
		    // 
		    // labWM
		    // 
		    this.labWM.Anchor = System.Windows.Forms.AnchorStyles.Right;
		    this.labWM.AutoSize = true;
		    this.labWM.Location = new System.Drawing.Point(48, 6);
		    this.labWM.Name = "labWM";
		    this.labWM.Size = new System.Drawing.Size(29, 13);
		    this.labWM.TabIndex = 0;
		    this.labWM.Text = "WM:";
		    // 
		    // ucWirtualneMagazynyLookup
		    // 
		    this.ucWirtualneMagazynyLookup.Anchor = System.Windows.Forms.AnchorStyles.Left;
		    this.ucWirtualneMagazynyLookup.Location = new System.Drawing.Point(83, 3);
		    this.ucWirtualneMagazynyLookup.Name = "ucWirtualneMagazynyLookup";
		    this.ucWirtualneMagazynyLookup.Size = new System.Drawing.Size(300, 20);
		    this.ucWirtualneMagazynyLookup.TabIndex = 1;
		    // 
		    // labLok
		    // 
		    this.labLok.Anchor = System.Windows.Forms.AnchorStyles.Right;
		    this.labLok.AutoSize = true;
		    this.labLok.Location = new System.Drawing.Point(389, 6);
		    this.labLok.Name = "labLok";
		    this.labLok.Size = new System.Drawing.Size(154, 13);
		    this.labLok.TabIndex = 4;
		    this.labLok.Text = "Lokalizacja wg stanu kartoteki:";
		    // 
		    // ucOrganizacjeLookup
		    // 
		    this.ucOrganizacjeLookup.Anchor = System.Windows.Forms.AnchorStyles.Left;
		    this.ucOrganizacjeLookup.Location = new System.Drawing.Point(549, 3);
		    this.ucOrganizacjeLookup.Name = "ucOrganizacjeLookup";
		    this.ucOrganizacjeLookup.Size = new System.Drawing.Size(300, 20);
		    this.ucOrganizacjeLookup.TabIndex = 5;
		    // 
		    // labNumerProtokolu
		    // 
		    this.labNumerProtokolu.Anchor = System.Windows.Forms.AnchorStyles.Right;
		    this.labNumerProtokolu.AutoSize = true;
		    this.labNumerProtokolu.Location = new System.Drawing.Point(6, 34);
		    this.labNumerProtokolu.Name = "labNumerProtokolu";
		    this.labNumerProtokolu.Size = new System.Drawing.Size(71, 13);
		    this.labNumerProtokolu.TabIndex = 2;
		    this.labNumerProtokolu.Text = "Nr protokołu:";
		    // 
		    // edbNumerProtokolu
		    // 
		    this.edbNumerProtokolu.Anchor = System.Windows.Forms.AnchorStyles.Left;
		    this.edbNumerProtokolu.EditValue = "";
		    this.edbNumerProtokolu.Location = new System.Drawing.Point(83, 30);
		    this.edbNumerProtokolu.Name = "edbNumerProtokolu";
		    this.edbNumerProtokolu.Properties.MaxLength = 20;
		    this.edbNumerProtokolu.Size = new System.Drawing.Size(162, 20);
		    this.edbNumerProtokolu.TabIndex = 3;
		    // 
		    // btnWyswietl
		    // 
		    this.btnWyswietl.Anchor = System.Windows.Forms.AnchorStyles.Right;
		    this.btnWyswietl.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.zoom_16x16;
		    this.btnWyswietl.Location = new System.Drawing.Point(855, 29);
		    this.btnWyswietl.Name = "btnWyswietl";
		    this.btnWyswietl.Size = new System.Drawing.Size(100, 23);
		    this.btnWyswietl.TabIndex = 7;
		    this.btnWyswietl.Text = "Wyświetl";
		    // 
		    // cbxTylkoElementyDoPrzekazania
		    // 
		    this.cbxTylkoElementyDoPrzekazania.Anchor = System.Windows.Forms.AnchorStyles.Left;
		    this.cbxTylkoElementyDoPrzekazania.Location = new System.Drawing.Point(549, 31);
		    this.cbxTylkoElementyDoPrzekazania.Name = "cbxTylkoElementyDoPrzekazania";
		    this.cbxTylkoElementyDoPrzekazania.Properties.Caption = "tylko elementy do przekazania";
		    this.cbxTylkoElementyDoPrzekazania.Size = new System.Drawing.Size(170, 19);
		    this.cbxTylkoElementyDoPrzekazania.TabIndex = 6;
		    // 
		    // UC_ElemNaStanieWMFiltr
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.AutoSize = true;
		    this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.Controls.Add(this.tableLayoutPanel);
		    this.Name = "UC_ElemNaStanieWMFiltr";
		    this.Size = new System.Drawing.Size(961, 58);
		    this.tableLayoutPanel.ResumeLayout(false);
		    this.tableLayoutPanel.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.edbNumerProtokolu.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cbxTylkoElementyDoPrzekazania.Properties)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}


        #endregion
    }

}
