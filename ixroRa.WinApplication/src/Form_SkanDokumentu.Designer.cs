namespace ixroRa.WinApplication
{
  partial class Form_SkanDokumentu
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
      this.pnlOpcje = new System.Windows.Forms.Panel();
      this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
      this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
      this.btnDrukuj = new DevExpress.XtraEditors.SimpleButton();
      this.labIloscStron = new System.Windows.Forms.Label();
      this.labZ = new System.Windows.Forms.Label();
      this.edbNrStrony = new System.Windows.Forms.NumericUpDown();
      this.labStrona = new System.Windows.Forms.Label();
      this.pnlSkan = new System.Windows.Forms.Panel();
      this.pictureBox = new System.Windows.Forms.PictureBox();
      this.pnlInfo = new DevExpress.XtraWaitForm.ProgressPanel();
      this.pnlOpcje.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edbNrStrony)).BeginInit();
      this.pnlSkan.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlOpcje
      // 
      this.pnlOpcje.Controls.Add(this.btnZamknij);
      this.pnlOpcje.Controls.Add(this.btnZapisz);
      this.pnlOpcje.Controls.Add(this.btnDrukuj);
      this.pnlOpcje.Controls.Add(this.labIloscStron);
      this.pnlOpcje.Controls.Add(this.labZ);
      this.pnlOpcje.Controls.Add(this.edbNrStrony);
      this.pnlOpcje.Controls.Add(this.labStrona);
      this.pnlOpcje.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlOpcje.Location = new System.Drawing.Point(0, 0);
      this.pnlOpcje.Name = "pnlOpcje";
      this.pnlOpcje.Size = new System.Drawing.Size(534, 38);
      this.pnlOpcje.TabIndex = 0;
      // 
      // btnZamknij
      // 
      this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnZamknij.Image = global::ixroRa.WinApplication.Properties.Resources.btnZamknij;
      this.btnZamknij.Location = new System.Drawing.Point(447, 8);
      this.btnZamknij.Name = "btnZamknij";
      this.btnZamknij.Size = new System.Drawing.Size(75, 23);
      this.btnZamknij.TabIndex = 6;
      this.btnZamknij.Text = "Zamknij";
      // 
      // btnZapisz
      // 
      this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnZapisz.Location = new System.Drawing.Point(366, 8);
      this.btnZapisz.Name = "btnZapisz";
      this.btnZapisz.Size = new System.Drawing.Size(75, 23);
      this.btnZapisz.TabIndex = 5;
      this.btnZapisz.Text = "Zapisz";
      this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
      // 
      // btnDrukuj
      // 
      this.btnDrukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDrukuj.Location = new System.Drawing.Point(285, 8);
      this.btnDrukuj.Name = "btnDrukuj";
      this.btnDrukuj.Size = new System.Drawing.Size(75, 23);
      this.btnDrukuj.TabIndex = 4;
      this.btnDrukuj.Text = "Drukuj";
      this.btnDrukuj.Click += new System.EventHandler(this.btnDrukuj_Click);
      // 
      // labIloscStron
      // 
      this.labIloscStron.AutoSize = true;
      this.labIloscStron.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labIloscStron.Location = new System.Drawing.Point(209, 12);
      this.labIloscStron.Name = "labIloscStron";
      this.labIloscStron.Size = new System.Drawing.Size(14, 13);
      this.labIloscStron.TabIndex = 3;
      this.labIloscStron.Text = "0";
      // 
      // labZ
      // 
      this.labZ.AutoSize = true;
      this.labZ.Location = new System.Drawing.Point(190, 12);
      this.labZ.Name = "labZ";
      this.labZ.Size = new System.Drawing.Size(12, 13);
      this.labZ.TabIndex = 2;
      this.labZ.Text = "/";
      // 
      // edbNrStrony
      // 
      this.edbNrStrony.Location = new System.Drawing.Point(62, 8);
      this.edbNrStrony.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.edbNrStrony.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.edbNrStrony.Name = "edbNrStrony";
      this.edbNrStrony.Size = new System.Drawing.Size(120, 20);
      this.edbNrStrony.TabIndex = 1;
      this.edbNrStrony.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.edbNrStrony.ValueChanged += new System.EventHandler(this.edbNrStrony_ValueChanged);
      // 
      // labStrona
      // 
      this.labStrona.AutoSize = true;
      this.labStrona.Location = new System.Drawing.Point(15, 12);
      this.labStrona.Name = "labStrona";
      this.labStrona.Size = new System.Drawing.Size(41, 13);
      this.labStrona.TabIndex = 0;
      this.labStrona.Text = "Strona:";
      // 
      // pnlSkan
      // 
      this.pnlSkan.AutoScroll = true;
      this.pnlSkan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.pnlSkan.Controls.Add(this.pnlInfo);
      this.pnlSkan.Controls.Add(this.pictureBox);
      this.pnlSkan.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlSkan.Location = new System.Drawing.Point(0, 38);
      this.pnlSkan.Name = "pnlSkan";
      this.pnlSkan.Size = new System.Drawing.Size(534, 223);
      this.pnlSkan.TabIndex = 1;
      // 
      // pictureBox
      // 
      this.pictureBox.Location = new System.Drawing.Point(0, 0);
      this.pictureBox.Name = "pictureBox";
      this.pictureBox.Size = new System.Drawing.Size(100, 100);
      this.pictureBox.TabIndex = 1;
      this.pictureBox.TabStop = false;
      // 
      // pnlInfo
      // 
      this.pnlInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.pnlInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pnlInfo.Appearance.Options.UseBackColor = true;
      this.pnlInfo.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
      this.pnlInfo.AppearanceCaption.Options.UseFont = true;
      this.pnlInfo.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.pnlInfo.AppearanceDescription.Options.UseFont = true;
      this.pnlInfo.Caption = "Proszę czekać";
      this.pnlInfo.Description = "wykonywanie ...";
      this.pnlInfo.Location = new System.Drawing.Point(190, 80);
      this.pnlInfo.Name = "pnlInfo";
      this.pnlInfo.Size = new System.Drawing.Size(155, 72);
      this.pnlInfo.TabIndex = 2;
      this.pnlInfo.Visible = false;
      // 
      // Form_SkanDokumentu
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.CancelButton = this.btnZamknij;
      this.ClientSize = new System.Drawing.Size(534, 261);
      this.Controls.Add(this.pnlSkan);
      this.Controls.Add(this.pnlOpcje);
      this.MinimumSize = new System.Drawing.Size(550, 300);
      this.Name = "Form_SkanDokumentu";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.pnlOpcje.ResumeLayout(false);
      this.pnlOpcje.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edbNrStrony)).EndInit();
      this.pnlSkan.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel pnlOpcje;
    private System.Windows.Forms.Panel pnlSkan;
    private System.Windows.Forms.PictureBox pictureBox;
    private System.Windows.Forms.NumericUpDown edbNrStrony;
    private System.Windows.Forms.Label labStrona;
    private System.Windows.Forms.Label labIloscStron;
    private System.Windows.Forms.Label labZ;
    private DevExpress.XtraEditors.SimpleButton btnDrukuj;
    private DevExpress.XtraEditors.SimpleButton btnZapisz;
    private DevExpress.XtraEditors.SimpleButton btnZamknij;
    private DevExpress.XtraWaitForm.ProgressPanel pnlInfo;
  }
}
