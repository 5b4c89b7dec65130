/*
 * Builds the organisation lookup from three controls: UC_OrganizacjeLookup hosts
 * UC_OrganizacjeWybor and puts a UC_OrganizacjeTree in the popup of its edit box. The controller
 * in its attribute joins their presenters. The tree loads lazily: DodajPotomkow fills one level,
 * and expanding a node with a placeholder raises OnWyswietlOrganizacjePotomne with that node and
 * its id and name. A double click selects a node and raises OnWybranoOrganizacje, after which the
 * selected id and name can be read. Hiding the tree closes the popup.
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
  /// Lookup of one organisation: the choice (UC_OrganizacjeWybor) with the organisation tree
  /// (UC_OrganizacjeTree) in its popup; OrganizacjeLookupController joins the two presenters.
  /// </summary>
  [Controller(typeof(OrganizacjeLookupController))]
  public sealed class UC_OrganizacjeLookup : UC_Bazowa
  {
    private UC_OrganizacjeWybor ucOrganizacjeWybor;
    private UC_OrganizacjeTree ucOrganizacjeTree;

    public UC_OrganizacjeLookup()
      : base()
    {
      InitializeComponent();
      ucOrganizacjeTree = new UC_OrganizacjeTree();
      // The tree is created here rather than in InitializeComponent and becomes the 350×300 popup
      // content; this line reaches edbOrganizacja because that field is public.
      ucOrganizacjeWybor.edbOrganizacja.Properties.PopupControl = UCPrzygotujWyswietlanieLookup(ucOrganizacjeTree, 350, 300);
    }

    private void InitializeComponent()
    {
      this.ucOrganizacjeWybor = new UC_OrganizacjeWybor();
      this.SuspendLayout();
      // 
      // ucOrganizacjeWybor
      // 
      this.ucOrganizacjeWybor.Dock = DockStyle.Fill;
      this.ucOrganizacjeWybor.Location = new Point(0, 0);
      this.ucOrganizacjeWybor.Name = "ucOrganizacjeWybor";
      this.ucOrganizacjeWybor.Size = new Size(300, 20);
      this.ucOrganizacjeWybor.TabIndex = 0;
      // 
      // UC_OrganizacjeLookup
      // 
      this.Controls.Add(this.ucOrganizacjeWybor);
      this.Name = "UC_OrganizacjeLookup";
      this.Size = new Size(300, 20);
      this.ResumeLayout(false);
    }
  }

  /// <summary>
  /// Chosen organisation: edbOrganizacja opens the tree (command "053"), btnUsun clears the choice
  /// (command "054"); Guid.Empty means nothing chosen.
  /// </summary>
  [Presenter(typeof(OrganizacjeWyborPresenter))]
  public sealed class UC_OrganizacjeWybor : UC_Bazowa, IOrganizacjeWyborView
  {
    public PopupContainerEdit edbOrganizacja;
    private SimpleButton btnUsun;

    public UC_OrganizacjeWybor()
      : base()
    {
      InitializeComponent();
    }

    protected override void OnFormLoad()
    {
      RejestrujKontrolke("053", edbOrganizacja);
      RejestrujKontrolke("054", btnUsun);
    }

    /// <summary>
    /// Kept only in the view and set nowhere in this class, so it stays Guid.Empty until assigned
    /// through the interface.
    /// </summary>
    Guid IOrganizacjeWyborView.IdOrganizacji { get; set; }

    string IOrganizacjeWyborView.NazwaOrganizacji
    {
      get { return edbOrganizacja.Text; }
      set { edbOrganizacja.Text = value; }
    }

    private void InitializeComponent()
    {
      this.edbOrganizacja = new PopupContainerEdit();
      this.btnUsun = new SimpleButton();
      ((ISupportInitialize)(this.edbOrganizacja.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // edbOrganizacja
      // 
      this.edbOrganizacja.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.edbOrganizacja.Location = new Point(0, 0);
      this.edbOrganizacja.Name = "edbOrganizacja";
      this.edbOrganizacja.Properties.ReadOnly = true;
      this.edbOrganizacja.Size = new Size(240, 20);
      this.edbOrganizacja.TabIndex = 0;
      // 
      // btnUsun
      // 
      this.btnUsun.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnUsun.Location = new Point(244, 0);
      this.btnUsun.Name = "btnUsun";
      this.btnUsun.Size = new Size(56, 20);
      this.btnUsun.TabIndex = 1;
      this.btnUsun.Text = "Usuń";
      // 
      // UC_OrganizacjeWybor
      // 
      this.Controls.Add(this.edbOrganizacja);
      this.Controls.Add(this.btnUsun);
      this.Name = "UC_OrganizacjeWybor";
      this.Size = new Size(300, 20);
      ((ISupportInitialize)(this.edbOrganizacja.Properties)).EndInit();
      this.ResumeLayout(false);
    }
  }

  /// <summary>
  /// Organisation tree read level by level: a node with children gets them when it is first
  /// expanded; a double click chooses the node.
  /// </summary>
  [Presenter(typeof(OrganizacjeTreePresenter))]
  public sealed class UC_OrganizacjeTree : UC_Bazowa, IOrganizacjeTreeView
  {
    private TreeView trvOrganizacje;

    public UC_OrganizacjeTree()
      : base()
    {
      InitializeComponent();
    }

    private event EventHandler<OrganizacjeTreeEventArgs> _OnWyswietlOrganizacjePotomne;
    event EventHandler<OrganizacjeTreeEventArgs> IOrganizacjeTreeView.OnWyswietlOrganizacjePotomne
    {
      add { _OnWyswietlOrganizacjePotomne += value; }
      remove { _OnWyswietlOrganizacjePotomne -= value; }
    }

    private event Action _OnWybranoOrganizacje;
    event Action IOrganizacjeTreeView.OnWybranoOrganizacje
    {
      add { _OnWybranoOrganizacje += value; }
      remove { _OnWybranoOrganizacje -= value; }
    }

    /// <summary>
    /// The tree is shown in the popup of the choice, so hiding the view closes that popup.
    /// </summary>
    bool IWidokBazowy.Visible
    {
      get { return Visible; }
      set
      {
        if (value) Visible = true;
        else UCZamknijLookup();
      }
    }

    int IOrganizacjeTreeView.IloscOrganizacji { get { return trvOrganizacje.Nodes.Count; } }

    /// <summary>
    /// Fails if no node is selected; the double-click handler selects the node before raising
    /// OnWybranoOrganizacje, so reading it there is valid.
    /// </summary>
    Guid IOrganizacjeTreeView.IdOrganizacjiWybrana { get { return ((Organizacja)trvOrganizacje.SelectedNode.Tag).IdOrganizacji; } }

    string IOrganizacjeTreeView.NazwaOrganizacjiWybrana { get { return ((Organizacja)trvOrganizacje.SelectedNode.Tag).Nazwa; } }

    void IOrganizacjeTreeView.DodajPotomkow(object przodek, Organizacje organizacje)
    {
      // przodek is the TreeNode passed with OnWyswietlOrganizacjePotomne, or null for the top
      // level. Clearing first removes the placeholder, and a repeated call replaces that level's
      // nodes.
      TreeNodeCollection wezly = przodek == null ? trvOrganizacje.Nodes : ((TreeNode)przodek).Nodes;
      wezly.Clear();
      foreach (Organizacja organizacja in organizacje)
      {
        TreeNode wezel = wezly.Add(organizacja.Nazwa);
        wezel.Tag = organizacja;
        // An empty node stands for the children not read yet, so the node can be expanded.
        if (organizacja.MaPotomkow) wezel.Nodes.Add(new TreeNode());
      }
    }

    private void trvOrganizacje_BeforeExpand(object sender, TreeViewCancelEventArgs e)
    {
      // The placeholder is a single child with no Tag. Loaded children all carry a Tag, so later
      // expansions raise no event, and neither do nodes that received zero children.
      if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null)
      {
        Organizacja organizacja = (Organizacja)e.Node.Tag;
        WywolajZdarzenie(_OnWyswietlOrganizacjePotomne, e.Node, new OrganizacjeTreeEventArgs(organizacja.IdOrganizacji, organizacja.Nazwa));
      }
    }

    private void trvOrganizacje_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      // Placeholder nodes have no Tag and are skipped, so the casts in IdOrganizacjiWybrana and
      // NazwaOrganizacjiWybrana always see an Organizacja.
      if (e.Node.Tag != null)
      {
        trvOrganizacje.SelectedNode = e.Node;
        WywolajZdarzenie(_OnWybranoOrganizacje);
      }
    }

    private void InitializeComponent()
    {
      this.trvOrganizacje = new TreeView();
      this.SuspendLayout();
      // 
      // trvOrganizacje
      // 
      this.trvOrganizacje.Dock = DockStyle.Fill;
      this.trvOrganizacje.HideSelection = false;
      this.trvOrganizacje.Name = "trvOrganizacje";
      this.trvOrganizacje.TabIndex = 0;
      this.trvOrganizacje.BeforeExpand += new TreeViewCancelEventHandler(this.trvOrganizacje_BeforeExpand);
      this.trvOrganizacje.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.trvOrganizacje_NodeMouseDoubleClick);
      // 
      // UC_OrganizacjeTree
      // 
      this.Controls.Add(this.trvOrganizacje);
      this.Name = "UC_OrganizacjeTree";
      this.Size = new Size(350, 300);
      this.ResumeLayout(false);
    }
  }
}
