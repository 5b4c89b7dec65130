namespace ixroRa.WinApplication {

  partial class UC_PrzedzialCzasu {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      navigationFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
      npLataKalendarzowe = new DevExpress.XtraBars.Navigation.NavigationPage();
      ucLataKalendarzoweDo = new UC_LataKalendarzoweWybor();
      ucLataKalendarzoweOd = new UC_LataKalendarzoweWybor();
      labLataKalendarzoweDo = new DevExpress.XtraEditors.LabelControl();
      labLataKalendarzoweOd = new DevExpress.XtraEditors.LabelControl();
      npLataObrachunkowe = new DevExpress.XtraBars.Navigation.NavigationPage();
      ucLataObrachunkoweDo = new UC_LataObrachunkoweWybor();
      ucLataObrachunkoweOd = new UC_LataObrachunkoweWybor();
      labDoObr = new DevExpress.XtraEditors.LabelControl();
      labOdObr = new DevExpress.XtraEditors.LabelControl();
      rgrRokKalObr = new DevExpress.XtraEditors.RadioGroup();
      ((System.ComponentModel.ISupportInitialize)(mvvmContext)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(navigationFrame)).BeginInit();
      navigationFrame.SuspendLayout();
      npLataKalendarzowe.SuspendLayout();
      npLataObrachunkowe.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(rgrRokKalObr.Properties)).BeginInit();
      SuspendLayout();
      // 
      // navigationFrame
      // 
      navigationFrame.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
      navigationFrame.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      navigationFrame.Controls.Add(npLataKalendarzowe);
      navigationFrame.Controls.Add(npLataObrachunkowe);
      navigationFrame.Location = new System.Drawing.Point(0, 0);
      navigationFrame.Name = "navigationFrame";
      navigationFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
        npLataKalendarzowe,
        npLataObrachunkowe});
      navigationFrame.SelectedPage = npLataKalendarzowe;
      navigationFrame.Size = new System.Drawing.Size(300, 80);
      navigationFrame.TabIndex = 0;
      // 
      // npLataKalendarzowe
      // 
      npLataKalendarzowe.Controls.Add(ucLataKalendarzoweDo);
      npLataKalendarzowe.Controls.Add(ucLataKalendarzoweOd);
      npLataKalendarzowe.Controls.Add(labLataKalendarzoweDo);
      npLataKalendarzowe.Controls.Add(labLataKalendarzoweOd);
      npLataKalendarzowe.Name = "npLataKalendarzowe";
      npLataKalendarzowe.Size = new System.Drawing.Size(300, 80);
      // 
      // ucLataKalendarzoweDo
      // 
      ucLataKalendarzoweDo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      ucLataKalendarzoweDo.Location = new System.Drawing.Point(0, 56);
      ucLataKalendarzoweDo.Name = "ucLataKalendarzoweDo";
      ucLataKalendarzoweDo.Size = new System.Drawing.Size(300, 20);
      ucLataKalendarzoweDo.TabIndex = 3;
      // 
      // ucLataKalendarzoweOd
      // 
      ucLataKalendarzoweOd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      ucLataKalendarzoweOd.Location = new System.Drawing.Point(0, 18);
      ucLataKalendarzoweOd.Name = "ucLataKalendarzoweOd";
      ucLataKalendarzoweOd.Size = new System.Drawing.Size(300, 20);
      ucLataKalendarzoweOd.TabIndex = 1;
      // 
      // labLataKalendarzoweDo
      // 
      labLataKalendarzoweDo.Location = new System.Drawing.Point(3, 41);
      labLataKalendarzoweDo.Name = "labLataKalendarzoweDo";
      labLataKalendarzoweDo.Size = new System.Drawing.Size(16, 13);
      labLataKalendarzoweDo.TabIndex = 2;
      labLataKalendarzoweDo.Text = "do:";
      // 
      // labLataKalendarzoweOd
      // 
      labLataKalendarzoweOd.Location = new System.Drawing.Point(3, 3);
      labLataKalendarzoweOd.Name = "labLataKalendarzoweOd";
      labLataKalendarzoweOd.Size = new System.Drawing.Size(16, 13);
      labLataKalendarzoweOd.TabIndex = 0;
      labLataKalendarzoweOd.Text = "od:";
      // 
      // npLataObrachunkowe
      // 
      npLataObrachunkowe.Controls.Add(ucLataObrachunkoweDo);
      npLataObrachunkowe.Controls.Add(ucLataObrachunkoweOd);
      npLataObrachunkowe.Controls.Add(labDoObr);
      npLataObrachunkowe.Controls.Add(labOdObr);
      npLataObrachunkowe.Name = "npLataObrachunkowe";
      npLataObrachunkowe.Size = new System.Drawing.Size(300, 80);
      // 
      // ucLataObrachunkoweDo
      // 
      ucLataObrachunkoweDo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      ucLataObrachunkoweDo.Location = new System.Drawing.Point(0, 56);
      ucLataObrachunkoweDo.Name = "ucLataObrachunkoweDo";
      ucLataObrachunkoweDo.Size = new System.Drawing.Size(300, 20);
      ucLataObrachunkoweDo.TabIndex = 3;
      // 
      // ucLataObrachunkoweOd
      // 
      ucLataObrachunkoweOd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      ucLataObrachunkoweOd.Location = new System.Drawing.Point(0, 18);
      ucLataObrachunkoweOd.Name = "ucLataObrachunkoweOd";
      ucLataObrachunkoweOd.Size = new System.Drawing.Size(300, 20);
      ucLataObrachunkoweOd.TabIndex = 1;
      // 
      // labDoObr
      // 
      labDoObr.Location = new System.Drawing.Point(3, 41);
      labDoObr.Name = "labDoObr";
      labDoObr.Size = new System.Drawing.Size(16, 13);
      labDoObr.TabIndex = 2;
      labDoObr.Text = "do:";
      // 
      // labOdObr
      // 
      labOdObr.Location = new System.Drawing.Point(3, 3);
      labOdObr.Name = "labOdObr";
      labOdObr.Size = new System.Drawing.Size(16, 13);
      labOdObr.TabIndex = 0;
      labOdObr.Text = "od:";
      // 
      // rgrRokKalObr
      // 
      rgrRokKalObr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      rgrRokKalObr.Location = new System.Drawing.Point(0, 84);
      rgrRokKalObr.Name = "rgrRokKalObr";
      rgrRokKalObr.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      rgrRokKalObr.Properties.Appearance.Options.UseBackColor = true;
      rgrRokKalObr.Properties.Columns = 2;
      rgrRokKalObr.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "rok kalendarzowy"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "rok obrachunkowy")});
      rgrRokKalObr.Size = new System.Drawing.Size(300, 30);
      rgrRokKalObr.TabIndex = 1;
      // 
      // UC_PrzedzialCzasu
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      Controls.Add(rgrRokKalObr);
      Controls.Add(navigationFrame);
      Name = "UC_PrzedzialCzasu";
      Size = new System.Drawing.Size(300, 115);
      ((System.ComponentModel.ISupportInitialize)(mvvmContext)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(navigationFrame)).EndInit();
      navigationFrame.ResumeLayout(false);
      npLataKalendarzowe.ResumeLayout(false);
      npLataKalendarzowe.PerformLayout();
      npLataObrachunkowe.ResumeLayout(false);
      npLataObrachunkowe.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(rgrRokKalObr.Properties)).EndInit();
      ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame;
    private DevExpress.XtraBars.Navigation.NavigationPage npLataKalendarzowe;
    private DevExpress.XtraBars.Navigation.NavigationPage npLataObrachunkowe;
    private DevExpress.XtraEditors.LabelControl labLataKalendarzoweDo;
    private DevExpress.XtraEditors.LabelControl labLataKalendarzoweOd;
    private UC_LataKalendarzoweWybor ucLataKalendarzoweDo;
    private UC_LataKalendarzoweWybor ucLataKalendarzoweOd;
    private UC_LataObrachunkoweWybor ucLataObrachunkoweDo;
    private UC_LataObrachunkoweWybor ucLataObrachunkoweOd;
    private DevExpress.XtraEditors.LabelControl labDoObr;
    private DevExpress.XtraEditors.LabelControl labOdObr;
    private DevExpress.XtraEditors.RadioGroup rgrRokKalObr;
  }
}
