/*
 * Shows the chosen asset user's name in a read-only popup edit and holds that user's ids for the
 * presenter. The edit and the remove button are bound to command codes in OnFormLoad.
 */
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
  /// Choice of an asset user: edbUzytkownikST opens the user list (command "059", the popup control is
  /// set by the hosting filter), btnUsun clears the choice (command "060"); the presenter writes the
  /// chosen user back.
  /// </summary>
  [Presenter(typeof(UzytkownicySTWyborPresenter))]
  public sealed class UC_UzytkownicySTWybor : UC_Bazowa, IUzytkownicySTWyborView
  {
    /// <summary>
    /// The field is public so that code outside the class can reach the popup edit.
    /// </summary>
    public PopupContainerEdit edbUzytkownikST;
    private SimpleButton btnUsun;

    public UC_UzytkownicySTWybor()
      : base()
    {
      InitializeComponent();
    }

    protected override void OnFormLoad()
    {
      RejestrujKontrolke("059", edbUzytkownikST);
      RejestrujKontrolke("060", btnUsun);
    }

    /// <summary>
    /// Both ids are plain stored values for the presenter; they stay Guid.Empty until it sets them.
    /// </summary>
    Guid IUzytkownicySTWyborView.IdUzytkownikaST { get; set; }

    Guid IUzytkownicySTWyborView.IdKthAlt { get; set; }

    string IUzytkownicySTWyborView.ImieNazwiskoUzytkownikaST
    {
      // The edit is read-only, so its text changes only through this setter.
      set { edbUzytkownikST.Text = value; }
    }

    private void InitializeComponent()
    {
      this.edbUzytkownikST = new PopupContainerEdit();
      this.btnUsun = new SimpleButton();
      ((ISupportInitialize)(this.edbUzytkownikST.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // edbUzytkownikST
      // 
      this.edbUzytkownikST.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.edbUzytkownikST.Location = new Point(0, 0);
      this.edbUzytkownikST.Name = "edbUzytkownikST";
      this.edbUzytkownikST.Properties.ReadOnly = true;
      this.edbUzytkownikST.Size = new Size(220, 20);
      this.edbUzytkownikST.TabIndex = 0;
      // 
      // btnUsun
      // 
      this.btnUsun.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnUsun.Location = new Point(224, 0);
      this.btnUsun.Name = "btnUsun";
      this.btnUsun.Size = new Size(56, 20);
      this.btnUsun.TabIndex = 1;
      this.btnUsun.Text = "Usuń";
      // 
      // UC_UzytkownicySTWybor
      // 
      this.Controls.Add(this.edbUzytkownikST);
      this.Controls.Add(this.btnUsun);
      this.Name = "UC_UzytkownicySTWybor";
      this.Size = new Size(280, 20);
      ((ISupportInitialize)(this.edbUzytkownikST.Properties)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
