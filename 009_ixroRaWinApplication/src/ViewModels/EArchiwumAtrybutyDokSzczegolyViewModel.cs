/*
 * Edits one document attribute: Konfiguruj copies its name and value into editable properties, and
 * Zapisz trims them and writes them back only when validation passes.
 */
using System.ComponentModel.DataAnnotations;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class EArchiwumAtrybutyDokSzczegolyViewModel : DetailViewModel<AtrybutDok>
	{
		public virtual string Nazwa { get; set; }

		public virtual string Wartosc { get; set; }

		public EArchiwumAtrybutyDokSzczegolyViewModel() : base(null)
		{
		}

		protected override void Konfiguruj()
		{
			Nazwa = _Entity.Nazwa;

			Wartosc = _Entity.Wartosc;
		}

		[Command]
		public override void Zapisz()
		{
			Nazwa = Nazwa.Trim();
			Wartosc = Wartosc.Trim();

			// Validation runs on a throwaway AtrybutDok, so a failure leaves _Entity untouched and
			// the window open.
			if (TryValidate(new AtrybutDok { Nazwa = Nazwa, Wartosc = Wartosc }))
			{
				_Entity.Nazwa = Nazwa;
				_Entity.Wartosc = Wartosc;

				Result = true;

				_CurrentWindowService.Close();
			}
		}
	}
}
