using System;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
  /// <summary>
  /// The organisation tree (company, branches, locations); children are read when a node is expanded
  /// for the first time. A double click chooses the organisation of the node.
  /// </summary>
  [Presenter(typeof(OrganizacjeTreePresenter))]
  public sealed class UC_OrganizacjeTree : UC_Bazowa, IOrganizacjeTreeView
  {
    private const string NIE_WCZYTANO = "...";

    private TreeView tvOrganizacje;

    public UC_OrganizacjeTree()
      : base()
    {
      InitializeComponent();
      tvOrganizacje.BeforeExpand += (sender, e) =>
      {
        // The placeholder child marks a node whose children were not read yet.
        if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Text == NIE_WCZYTANO && e.Node.Nodes[0].Tag == null)
        {
          Organizacja organizacja = (Organizacja)e.Node.Tag;
          e.Node.Nodes.Clear();
          _OnWyswietlOrganizacjePotomne?.Invoke(e.Node, new OrganizacjeTreeEventArgs(organizacja.IdOrganizacji, organizacja.Nazwa));
        }
      };
      tvOrganizacje.NodeMouseDoubleClick += (sender, e) => { if (e.Node.Tag is Organizacja) _OnWybranoOrganizacje?.Invoke(); };
    }

    protected override void OnFormLoad()
    {
    }

    private event EventHandler<OrganizacjeTreeEventArgs> _OnWyswietlOrganizacjePotomne;
    event EventHandler<OrganizacjeTreeEventArgs> IOrganizacjeTreeView.OnWyswietlOrganizacjePotomne { add { _OnWyswietlOrganizacjePotomne += value; } remove { _OnWyswietlOrganizacjePotomne -= value; } }

    private event Action _OnWybranoOrganizacje;
    event Action IOrganizacjeTreeView.OnWybranoOrganizacje { add { _OnWybranoOrganizacje += value; } remove { _OnWybranoOrganizacje -= value; } }

    int IOrganizacjeTreeView.IloscOrganizacji => tvOrganizacje.Nodes.Count;

    Guid IOrganizacjeTreeView.IdOrganizacjiWybrana => (tvOrganizacje.SelectedNode?.Tag as Organizacja)?.IdOrganizacji ?? Guid.Empty;

    string IOrganizacjeTreeView.NazwaOrganizacjiWybrana => (tvOrganizacje.SelectedNode?.Tag as Organizacja)?.Nazwa;

    void IOrganizacjeTreeView.DodajPotomkow(object przodek, Organizacje organizacje)
    {
      TreeNodeCollection wezly = przodek is TreeNode wezel ? wezel.Nodes : tvOrganizacje.Nodes;
      foreach (Organizacja organizacja in organizacje)
      {
        TreeNode nowy = new TreeNode(organizacja.Nazwa) { Tag = organizacja };
        if (organizacja.MaPotomkow)
          nowy.Nodes.Add(NIE_WCZYTANO);
        wezly.Add(nowy);
      }
    }

    private void InitializeComponent()
    {
      this.tvOrganizacje = new TreeView();
      this.SuspendLayout();
      this.tvOrganizacje.Dock = DockStyle.Fill;
      this.tvOrganizacje.HideSelection = false;
      this.tvOrganizacje.Name = "tvOrganizacje";
      this.tvOrganizacje.TabIndex = 0;
      this.Controls.Add(this.tvOrganizacje);
      this.Name = "UC_OrganizacjeTree";
      this.Size = new Size(248, 200);
      this.ResumeLayout(false);
    }
  }
}
