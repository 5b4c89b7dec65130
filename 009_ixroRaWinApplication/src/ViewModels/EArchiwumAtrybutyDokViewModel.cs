/*
 * Lists the attributes held in the master document's AtrybutyDok collection and edits that
 * collection in memory. Adding appends the entity only after the detail dialog reports success,
 * and deleting removes the selected item. Add, edit and delete are enabled only while the master
 * has an empty idDok, meaning it has not yet been stored in the archive.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class EArchiwumAtrybutyDokViewModel : DetailsViewModel<Dok, AtrybutDok>
	{
		public static EArchiwumAtrybutyDokViewModel Create()
		{
			return ViewModelSource.Create(() => new EArchiwumAtrybutyDokViewModel());
		}

		protected override IEnumerable<AtrybutDok> GetEntities()
		{
			return Master.AtrybutyDok;
		}

		protected override AtrybutDok CreateEntity()
		{
			// Empty strings rather than null give the detail view's Zapisz something to trim in
			// both fields.
			return new AtrybutDok
			{
				Nazwa = string.Empty,
				Wartosc = string.Empty,
			};
		}

		protected override bool DeleteEntity()
		{
			return Master.AtrybutyDok.Remove(SelectedEntity);
		}

		protected override bool ShowDetail(AtrybutDok entity, DetailViewMode mode)
		{
			bool result = base.ShowDetail(entity, mode);

			// Only a confirmed Add appends to the master, so a cancelled add leaves the collection
			// unchanged.
			if ((result == true) && (mode == DetailViewMode.Add))
			{
				Master.AtrybutyDok.Add(entity);
			}

			return result;
		}

		protected override bool CanDodaj()
		{
			return base.CanDodaj() && (Master.idDok == Guid.Empty);
		}

		protected override bool CanEdytuj()
		{
			return base.CanEdytuj() && (Master.idDok == Guid.Empty);
		}

		protected override bool CanUsun()
		{
			return base.CanUsun() && (Master.idDok == Guid.Empty);
		}
	}
}
