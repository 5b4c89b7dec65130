/*
 * Detail view model for CelPrzejazdu entities; it adds no members, so all behaviour comes from the
 * generic DetailViewModel base.
 */
using System.ComponentModel.DataAnnotations;

using DevExpress.Mvvm.DataAnnotations;

using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class CelePrzejazdowSzczegolyViewModel : DetailViewModel<CelPrzejazdu>
	{
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public CelePrzejazdowSzczegolyViewModel()
		{
		}
	}
}
