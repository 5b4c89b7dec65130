namespace ixroRa.WinApplication
{
	partial class Form_ProtokolyHistoria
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
			this.bsProtokol = new System.Windows.Forms.BindingSource(this.components);
			this.ucProtokolyHistoriaLista = new ixroRa.WinApplication.UC_ProtokolyHistoriaLista();
			DevExpress.XtraEditors.LabelControl labNumerProtokolu;
			DevExpress.XtraEditors.TextEdit edbNumerProtokolu;
			DevExpress.XtraEditors.LabelControl labDataProtokolu;
			DevExpress.XtraEditors.TextEdit edbDataProtokolu;
			DevExpress.XtraEditors.LabelControl labStatusOpis;
			DevExpress.XtraEditors.TextEdit edbStatusOpis;
			DevExpress.XtraEditors.LabelControl labAkceptacjaOpis;
			DevExpress.XtraEditors.TextEdit edbAkceptacjaOpis;
			DevExpress.XtraEditors.LabelControl labUtworzyl;
			DevExpress.XtraEditors.TextEdit edbUtworzyl;
			DevExpress.XtraEditors.LabelControl labOpis;
			DevExpress.XtraEditors.TextEdit edbOpis;
			DevExpress.XtraEditors.LabelControl labUwagi;
			DevExpress.XtraEditors.TextEdit edbUwagi;
			DevExpress.XtraEditors.SimpleButton btnZamknij;
			labNumerProtokolu = new DevExpress.XtraEditors.LabelControl();
			edbNumerProtokolu = new DevExpress.XtraEditors.TextEdit();
			labDataProtokolu = new DevExpress.XtraEditors.LabelControl();
			edbDataProtokolu = new DevExpress.XtraEditors.TextEdit();
			labStatusOpis = new DevExpress.XtraEditors.LabelControl();
			edbStatusOpis = new DevExpress.XtraEditors.TextEdit();
			labAkceptacjaOpis = new DevExpress.XtraEditors.LabelControl();
			edbAkceptacjaOpis = new DevExpress.XtraEditors.TextEdit();
			labUtworzyl = new DevExpress.XtraEditors.LabelControl();
			edbUtworzyl = new DevExpress.XtraEditors.TextEdit();
			labOpis = new DevExpress.XtraEditors.LabelControl();
			edbOpis = new DevExpress.XtraEditors.TextEdit();
			labUwagi = new DevExpress.XtraEditors.LabelControl();
			edbUwagi = new DevExpress.XtraEditors.TextEdit();
			btnZamknij = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(edbNumerProtokolu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsProtokol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(edbDataProtokolu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(edbStatusOpis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(edbAkceptacjaOpis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(edbUtworzyl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(edbOpis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(edbUwagi.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labNumerProtokolu
			// 
			labNumerProtokolu.Location = new System.Drawing.Point(37, 15);
			labNumerProtokolu.Name = "labNumerProtokolu";
			labNumerProtokolu.Size = new System.Drawing.Size(35, 13);
			labNumerProtokolu.TabIndex = 0;
			labNumerProtokolu.Text = "Numer:";
			// 
			// edbNumerProtokolu
			// 
			edbNumerProtokolu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtokol, "NumerProtokolu", true));
			edbNumerProtokolu.Location = new System.Drawing.Point(78, 12);
			edbNumerProtokolu.Name = "edbNumerProtokolu";
			edbNumerProtokolu.Properties.ReadOnly = true;
			edbNumerProtokolu.Size = new System.Drawing.Size(252, 20);
			edbNumerProtokolu.TabIndex = 1;
			edbNumerProtokolu.TabStop = false;
			// 
			// bsProtokol
			// 
			this.bsProtokol.DataSource = typeof(ixroRa.Common.FENTALIN.Protokol);
			// 
			// labDataProtokolu
			// 
			labDataProtokolu.Location = new System.Drawing.Point(45, 41);
			labDataProtokolu.Name = "labDataProtokolu";
			labDataProtokolu.Size = new System.Drawing.Size(27, 13);
			labDataProtokolu.TabIndex = 2;
			labDataProtokolu.Text = "Data:";
			// 
			// edbDataProtokolu
			// 
			edbDataProtokolu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtokol, "DataProtokoluStr", true));
			edbDataProtokolu.Location = new System.Drawing.Point(78, 38);
			edbDataProtokolu.Name = "edbDataProtokolu";
			edbDataProtokolu.Properties.ReadOnly = true;
			edbDataProtokolu.Size = new System.Drawing.Size(100, 20);
			edbDataProtokolu.TabIndex = 3;
			edbDataProtokolu.TabStop = false;
			// 
			// labStatusOpis
			// 
			labStatusOpis.Location = new System.Drawing.Point(37, 67);
			labStatusOpis.Name = "labStatusOpis";
			labStatusOpis.Size = new System.Drawing.Size(35, 13);
			labStatusOpis.TabIndex = 4;
			labStatusOpis.Text = "Status:";
			// 
			// edbStatusOpis
			// 
			edbStatusOpis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtokol, "StatusOpis", true));
			edbStatusOpis.Location = new System.Drawing.Point(78, 64);
			edbStatusOpis.Name = "edbStatusOpis";
			edbStatusOpis.Properties.ReadOnly = true;
			edbStatusOpis.Size = new System.Drawing.Size(100, 20);
			edbStatusOpis.TabIndex = 5;
			edbStatusOpis.TabStop = false;
			// 
			// labAkceptacjaOpis
			// 
			labAkceptacjaOpis.Location = new System.Drawing.Point(15, 93);
			labAkceptacjaOpis.Name = "labAkceptacjaOpis";
			labAkceptacjaOpis.Size = new System.Drawing.Size(57, 13);
			labAkceptacjaOpis.TabIndex = 6;
			labAkceptacjaOpis.Text = "Akceptacja:";
			// 
			// edbAkceptacjaOpis
			// 
			edbAkceptacjaOpis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtokol, "AkceptacjaOpis", true));
			edbAkceptacjaOpis.Location = new System.Drawing.Point(78, 90);
			edbAkceptacjaOpis.Name = "edbAkceptacjaOpis";
			edbAkceptacjaOpis.Properties.ReadOnly = true;
			edbAkceptacjaOpis.Size = new System.Drawing.Size(100, 20);
			edbAkceptacjaOpis.TabIndex = 7;
			edbAkceptacjaOpis.TabStop = false;
			// 
			// labUtworzyl
			// 
			labUtworzyl.Location = new System.Drawing.Point(19, 131);
			labUtworzyl.Name = "labUtworzyl";
			labUtworzyl.Size = new System.Drawing.Size(53, 13);
			labUtworzyl.TabIndex = 8;
			labUtworzyl.Text = "Sporządził:";
			// 
			// edbUtworzyl
			// 
			edbUtworzyl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtokol, "Utworzyl", true));
			edbUtworzyl.Location = new System.Drawing.Point(78, 128);
			edbUtworzyl.Name = "edbUtworzyl";
			edbUtworzyl.Properties.ReadOnly = true;
			edbUtworzyl.Size = new System.Drawing.Size(252, 20);
			edbUtworzyl.TabIndex = 9;
			edbUtworzyl.TabStop = false;
			// 
			// labOpis
			// 
			labOpis.Location = new System.Drawing.Point(47, 157);
			labOpis.Name = "labOpis";
			labOpis.Size = new System.Drawing.Size(25, 13);
			labOpis.TabIndex = 10;
			labOpis.Text = "Opis:";
			// 
			// edbOpis
			// 
			edbOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			edbOpis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtokol, "Opis", true));
			edbOpis.Location = new System.Drawing.Point(78, 154);
			edbOpis.Name = "edbOpis";
			edbOpis.Properties.ReadOnly = true;
			edbOpis.Size = new System.Drawing.Size(694, 20);
			edbOpis.TabIndex = 11;
			edbOpis.TabStop = false;
			// 
			// labUwagi
			// 
			labUwagi.Location = new System.Drawing.Point(39, 183);
			labUwagi.Name = "labUwagi";
			labUwagi.Size = new System.Drawing.Size(33, 13);
			labUwagi.TabIndex = 12;
			labUwagi.Text = "Uwagi:";
			// 
			// edbUwagi
			// 
			edbUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			edbUwagi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsProtokol, "Uwagi", true));
			edbUwagi.Location = new System.Drawing.Point(78, 180);
			edbUwagi.Name = "edbUwagi";
			edbUwagi.Properties.ReadOnly = true;
			edbUwagi.Size = new System.Drawing.Size(694, 20);
			edbUwagi.TabIndex = 13;
			edbUwagi.TabStop = false;
			// 
			// btnZamknij
			// 
			btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnZamknij.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.btnZamknij;
			btnZamknij.Location = new System.Drawing.Point(696, 440);
			btnZamknij.Name = "btnZamknij";
			btnZamknij.Size = new System.Drawing.Size(75, 23);
			btnZamknij.TabIndex = 15;
			btnZamknij.Text = "&Zamknij";
			// 
			// ucProtokolyHistoriaLista
			// 
			this.ucProtokolyHistoriaLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ucProtokolyHistoriaLista.Location = new System.Drawing.Point(12, 206);
			this.ucProtokolyHistoriaLista.Name = "ucProtokolyHistoriaLista";
			this.ucProtokolyHistoriaLista.Size = new System.Drawing.Size(763, 228);
			this.ucProtokolyHistoriaLista.TabIndex = 14;
			// 
			// Form_ProtokolyHistoria
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = btnZamknij;
			this.ClientSize = new System.Drawing.Size(784, 471);
			this.Controls.Add(btnZamknij);
			this.Controls.Add(this.ucProtokolyHistoriaLista);
			this.Controls.Add(edbUwagi);
			this.Controls.Add(labUwagi);
			this.Controls.Add(edbOpis);
			this.Controls.Add(labOpis);
			this.Controls.Add(edbUtworzyl);
			this.Controls.Add(labUtworzyl);
			this.Controls.Add(edbAkceptacjaOpis);
			this.Controls.Add(labAkceptacjaOpis);
			this.Controls.Add(edbStatusOpis);
			this.Controls.Add(labStatusOpis);
			this.Controls.Add(edbDataProtokolu);
			this.Controls.Add(labDataProtokolu);
			this.Controls.Add(edbNumerProtokolu);
			this.Controls.Add(labNumerProtokolu);
			this.MinimumSize = new System.Drawing.Size(800, 510);
			this.Name = "Form_ProtokolyHistoria";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Historia protokołu";
			((System.ComponentModel.ISupportInitialize)(edbNumerProtokolu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsProtokol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(edbDataProtokolu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(edbStatusOpis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(edbAkceptacjaOpis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(edbUtworzyl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(edbOpis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(edbUwagi.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private UC_ProtokolyHistoriaLista ucProtokolyHistoriaLista;
		private System.Windows.Forms.BindingSource bsProtokol;
	}
}
