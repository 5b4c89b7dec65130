/*
 * Lists the SElementSW dictionary loaded from the database, and deletes entries through the same
 * database object.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class SElementowSWListaViewModel : ListViewModel<SElementSW>
	{
		#region Usługi
		[ServiceProperty]
		public virtual ISElementowSWDB _SElementowSWDB { get { throw new NotSupportedException(); } }
		#endregion Usługi

		public static SElementowSWListaViewModel Create()
		{
			return ViewModelSource.Create<SElementowSWListaViewModel>();
		}

		protected override IEnumerable<SElementSW> GetEntities()
		{
			return _SElementowSWDB.WczytajSlownikElementow();
		}

		protected override SElementSW CreateEntity()
		{
			// A new element becomes a child of the selected one. It takes the selection's id as
			// its ancestor id and starts its full name with the ancestor's full name and a dash,
			// so "Pompy" gives "Pompy -". With no selection it is a root with empty names. The
			// current firm's id is set in both cases.
			return new SElementSW
			{
				IdSElementuSWPrzodka = SelectedEntity == null ? default(int?) : SelectedEntity.IdSElementuSW,
				IdFirmy = ParametryST.IdFirmy,
				Nazwa = string.Empty,
				NazwaPelna = SelectedEntity == null ? string.Empty : $"{SelectedEntity.NazwaPelna} -"
			};
		}

		protected override bool DeleteEntity()
		{
			return _SElementowSWDB.Usun(SelectedEntity);
		}
	}
}
