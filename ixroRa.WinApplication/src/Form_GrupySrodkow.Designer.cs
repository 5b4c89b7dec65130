namespace ixroRa.WinApplication
{
    partial class Form_GrupySrodkow
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_GrupySrodkow));
			this.treeListGrupySrodkow = new DevExpress.XtraTreeList.TreeList();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.btnWybierz = new DevExpress.XtraEditors.SimpleButton();
			this.treeListColumnNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnNumer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListGrupySrodkow)).BeginInit();
			this.SuspendLayout();
			// 
			// mvvmContext
			// 
			this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.GrupySrodkowViewModel);
			// 
			// treeListGrupySrodkow
			// 
			this.treeListGrupySrodkow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.treeListGrupySrodkow.Appearance.FocusedCell.BackColor = System.Drawing.Color.MediumBlue;
			this.treeListGrupySrodkow.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
			this.treeListGrupySrodkow.Appearance.FocusedCell.Options.UseBackColor = true;
			this.treeListGrupySrodkow.Appearance.FocusedCell.Options.UseForeColor = true;
			this.treeListGrupySrodkow.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnNazwa,
            this.treeListColumnNumer});
			this.treeListGrupySrodkow.KeyFieldName = "IdGrupySr";
			this.treeListGrupySrodkow.Location = new System.Drawing.Point(12, 12);
			this.treeListGrupySrodkow.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.treeListGrupySrodkow.LookAndFeel.UseDefaultLookAndFeel = false;
			this.treeListGrupySrodkow.Name = "treeListGrupySrodkow";
			this.treeListGrupySrodkow.OptionsBehavior.Editable = false;
			this.treeListGrupySrodkow.OptionsBehavior.ResizeNodes = false;
			this.treeListGrupySrodkow.OptionsCustomization.AllowQuickHideColumns = false;
			this.treeListGrupySrodkow.OptionsFind.AllowIncrementalSearch = true;
			this.treeListGrupySrodkow.ParentFieldName = "IdGrupySrPrzodka";
			this.treeListGrupySrodkow.SelectImageList = this.imgList;
			this.treeListGrupySrodkow.Size = new System.Drawing.Size(491, 384);
			this.treeListGrupySrodkow.TabIndex = 0;
			this.treeListGrupySrodkow.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.treeListGrupySrodkow_CustomDrawNodeImages);
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Fuchsia;
			this.imgList.Images.SetKeyName(0, "brak.bmp");
			// 
			// btnWybierz
			// 
			this.btnWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWybierz.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
			this.btnWybierz.Location = new System.Drawing.Point(347, 402);
			this.btnWybierz.Name = "btnWybierz";
			this.btnWybierz.Size = new System.Drawing.Size(75, 25);
			this.btnWybierz.TabIndex = 1;
			this.btnWybierz.Text = "&Wybierz";
			// 
			// treeListColumnNazwa
			// 
			this.treeListColumnNazwa.Caption = "Nazwa";
			this.treeListColumnNazwa.FieldName = "Nazwa";
			this.treeListColumnNazwa.MinWidth = 33;
			this.treeListColumnNazwa.Name = "treeListColumnNazwa";
			this.treeListColumnNazwa.Visible = true;
			this.treeListColumnNazwa.VisibleIndex = 1;
			this.treeListColumnNazwa.Width = 314;
			// 
			// treeListColumnNumer
			// 
			this.treeListColumnNumer.Caption = "Numer";
			this.treeListColumnNumer.FieldName = "Numer";
			this.treeListColumnNumer.MinWidth = 33;
			this.treeListColumnNumer.Name = "treeListColumnNumer";
			this.treeListColumnNumer.OptionsColumn.FixedWidth = true;
			this.treeListColumnNumer.Visible = true;
			this.treeListColumnNumer.VisibleIndex = 0;
			this.treeListColumnNumer.Width = 130;
			// 
			// btnAnuluj
			// 
			this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
			this.btnAnuluj.Location = new System.Drawing.Point(428, 402);
			this.btnAnuluj.Name = "btnAnuluj";
			this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
			this.btnAnuluj.TabIndex = 2;
			this.btnAnuluj.Text = "&Anuluj";
			// 
			// Form_GrupySrodkow
			// 
			this.AcceptButton = this.btnWybierz;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.btnAnuluj;
			this.ClientSize = new System.Drawing.Size(515, 439);
			this.Controls.Add(this.btnAnuluj);
			this.Controls.Add(this.btnWybierz);
			this.Controls.Add(this.treeListGrupySrodkow);
			this.MinimumSize = new System.Drawing.Size(400, 400);
			this.Name = "Form_GrupySrodkow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Słownik grup środków";
			this.Load += new System.EventHandler(this.Form_GrupySrodkow_Load);
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListGrupySrodkow)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraTreeList.TreeList treeListGrupySrodkow;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNazwa;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNumer;
		private DevExpress.XtraEditors.SimpleButton btnWybierz;
		private System.Windows.Forms.ImageList imgList;
		private DevExpress.XtraEditors.SimpleButton btnAnuluj;
	}
}
