using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
  /// <summary>
  /// Organisation lookup of the filters: the chosen organisation on top and, below it, the tree that
  /// the controller shows when the choice is opened and hides once an organisation is chosen.
  /// </summary>
  [Controller(typeof(OrganizacjeLookupController))]
  public sealed class UC_OrganizacjeLookup : UC_Bazowa
  {
    private UC_OrganizacjeWybor ucOrganizacjeWybor;
    private UC_OrganizacjeTree ucOrganizacjeTree;

    public UC_OrganizacjeLookup()
    {
      InitializeComponent();
      // The open tree lies over the controls below the lookup until a choice closes it.
      ucOrganizacjeTree.VisibleChanged += (sender, e) =>
      {
        Height = ucOrganizacjeTree.Visible ? 222 : 22;
        if (ucOrganizacjeTree.Visible)
          BringToFront();
      };
    }

    protected override void OnFormLoad() { }

    private void InitializeComponent()
    {
      this.ucOrganizacjeWybor = new UC_OrganizacjeWybor();
      this.ucOrganizacjeTree = new UC_OrganizacjeTree();
      this.SuspendLayout();
      this.ucOrganizacjeWybor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.ucOrganizacjeWybor.Location = new Point(0, 0);
      this.ucOrganizacjeWybor.Name = "ucOrganizacjeWybor";
      this.ucOrganizacjeWybor.Size = new Size(248, 20);
      this.ucOrganizacjeWybor.TabIndex = 0;
      this.ucOrganizacjeTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.ucOrganizacjeTree.Location = new Point(0, 22);
      this.ucOrganizacjeTree.Name = "ucOrganizacjeTree";
      this.ucOrganizacjeTree.Size = new Size(248, 200);
      this.ucOrganizacjeTree.TabIndex = 1;
      this.ucOrganizacjeTree.Visible = false;
      this.Controls.Add(this.ucOrganizacjeWybor);
      this.Controls.Add(this.ucOrganizacjeTree);
      this.Name = "UC_OrganizacjeLookup";
      this.Size = new Size(248, 22);
      this.ResumeLayout(false);
    }
  }
}
