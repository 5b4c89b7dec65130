using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
  /// <summary>
  /// The chosen organisation (name, read-only) with a button that opens the choice (command "053") and
  /// one that clears it (command "054").
  /// </summary>
  [Presenter(typeof(OrganizacjeWyborPresenter))]
  public sealed class UC_OrganizacjeWybor : UC_Bazowa, IOrganizacjeWyborView
  {
    private TextEdit edbOrganizacja;
    private SimpleButton btnWybierz;
    private SimpleButton btnUsun;

    public UC_OrganizacjeWybor()
      : base()
    {
      InitializeComponent();
    }

    protected override void OnFormLoad()
    {
      RejestrujKontrolke("053", btnWybierz);
      RejestrujKontrolke("054", btnUsun);
    }

    Guid IOrganizacjeWyborView.IdOrganizacji { get; set; }

    string IOrganizacjeWyborView.NazwaOrganizacji
    {
      get { return edbOrganizacja.Text; }
      set { edbOrganizacja.Text = value; }
    }

    private void InitializeComponent()
    {
      this.edbOrganizacja = new TextEdit();
      this.btnWybierz = new SimpleButton();
      this.btnUsun = new SimpleButton();
      ((ISupportInitialize)(this.edbOrganizacja.Properties)).BeginInit();
      this.SuspendLayout();
      this.edbOrganizacja.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.edbOrganizacja.Location = new Point(0, 0);
      this.edbOrganizacja.Name = "edbOrganizacja";
      this.edbOrganizacja.Properties.ReadOnly = true;
      this.edbOrganizacja.Size = new Size(190, 20);
      this.edbOrganizacja.TabIndex = 0;
      this.btnWybierz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnWybierz.Location = new Point(194, 0);
      this.btnWybierz.Name = "btnWybierz";
      this.btnWybierz.Size = new Size(25, 20);
      this.btnWybierz.TabIndex = 1;
      this.btnWybierz.Text = "...";
      this.btnUsun.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnUsun.Location = new Point(223, 0);
      this.btnUsun.Name = "btnUsun";
      this.btnUsun.Size = new Size(25, 20);
      this.btnUsun.TabIndex = 2;
      this.btnUsun.Text = "X";
      this.Controls.Add(this.edbOrganizacja);
      this.Controls.Add(this.btnWybierz);
      this.Controls.Add(this.btnUsun);
      this.Name = "UC_OrganizacjeWybor";
      this.Size = new Size(248, 20);
      ((ISupportInitialize)(this.edbOrganizacja.Properties)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
