/*
 * The main form registers its data services and binds to its view model; the detail form binds its
 * editors to the view model's entity; the list control binds a tree list of SElementSW items.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;
using ixroRa.Common.Models;
using ixroRa.Common.Utils.DB;

namespace ixroRa.WinApplication
{
  public partial class Form_SElementowSW : DXForm
  {
    public Form_SElementowSW( )
    {
      InitializeComponent( );
    }

    protected override void InitializeServices( )
    {
      RegisterService( "DbContextFactory:SElementSW", new DbContextFactory< SElementowSWDbContext >( ) );
      RegisterService( new SElementowSWDB( ) );
    }

    protected override void InitializeBindings( )
    {
      base.InitializeBindings< SElementowSWViewModel >( );
    }
  }

  public partial class Form_SElementowSWSzczegoly : DXDetailForm
  {
    public Form_SElementowSWSzczegoly( )
    {
      InitializeComponent( );
    }

    protected override void InitializeBindings( )
    {
      // The Nazwa and NazwaPelna editors are bound to this bindingSource, so they show and edit
      // the view model's _Entity.
      base.InitializeBindings< SElementowSWSzczegolyViewModel >( ).SetObjectDataSourceBinding< SElementSW >( this.bindingSource, vm => vm._Entity );
    }
  }

  public partial class UC_SElementowSWLista : UC_ListView
  {
    public UC_SElementowSWLista( )
    {
      InitializeComponent( );
    }

    public override void InitializeBindings( )
    {
      // The key selector matches the tree list's KeyFieldName, and the parents come from
      // IdSElementuSWPrzodka.
      base.InitializeBindings< SElementowSWListaViewModel, SElementSW >( treeListSElementowSW, se => se.IdSElementuSW );
    }
  }
}
