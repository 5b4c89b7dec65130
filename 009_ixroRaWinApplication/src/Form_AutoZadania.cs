using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using Form = ixroRa.WinApplication.Framework.Form_Bazowa;

namespace ixroRa.WinApplication
{
	/// <summary>
	/// Ekran do obsługi zadań automatycznych do wykonania.
	/// </summary>
	[Presenter(typeof(AutoZadaniaPresenter))]
	public sealed partial class Form_AutoZadania : Form, IAutoZadaniaView
	{
		/// <summary>
		/// Event wyświetlający protokoły powiązane z zadaniem.
		/// </summary>
		event Func<AutoZadanie, IList> _OnWyswietlSzczegolyZadania;
		public event Func<AutoZadanie, IList> OnWyswietlSzczegolyZadania
		{ add { _OnWyswietlSzczegolyZadania += value; } remove { _OnWyswietlSzczegolyZadania -= value; } }
		
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public Form_AutoZadania()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Zdarzenie inicjalizujące formę.
		/// </summary>
		protected override void OnFormLoad()
		{
			RejestrujKontrolke("090", btnUsunWykonaneZadania);
		}

		/// <summary>
		/// Wyświetla zadania automatyczneo.
		/// </summary>
		/// <param name="autoZadania">Zadania automatyczne.</param>
		void IAutoZadaniaView.WyswietlAutoZadania(List<AutoZadanie> autoZadania)
		{
			dbgXListaAutoZadan.DataSource = autoZadania;
		}

		#region Lista Auto Zadan

		private void gridViewListaAutoZadan_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Ustawianie pola Lp.
			if (e.Column == gridColumnLp)
			{
				// The Lp. column has no FieldName, so its text is filled in here instead of coming
				// from the data source.
				e.DisplayText = e.DravodorExtension_Lp();
			}
		}

		/// <summary>
		/// Metoda sprawdza czy wiersz może być rozwinięty.
		/// </summary>
		/// <param name="rowHandle">Wiersz do sprawdzenia.</param>
		/// <param name="relationIndex">Relacja</param>
		/// <returns>Czy można rozwinąć</returns>
		private bool IsRelationEmpty(int rowHandle, int relationIndex)
		{
			// An invalid row handle has no task behind it, so it is treated as empty before GetRow
			// is called.
			if (rowHandle == GridControl.InvalidRowHandle)
				return true;
			
			var polecenie = (AutoZadanie)gridViewListaAutoZadan.GetRow(rowHandle);
			// Only warehouse-check tasks have linked protocols; every other command type counts as
			// an empty relation, so its row cannot expand.
			return polecenie.Polecenie != TypZadaniaAutomatycznego.SprawdzenieWMP;
		}

		/// <summary>
		/// Ustawianie, że jest tylko jeden rodzaj rozwinięcia.
		/// </summary>
		private void gridViewListaAutoZadan_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
		{
			// The grid has a single detail level, so every row reports one relation; whether it is
			// empty is decided separately in MasterRowEmpty.
			e.RelationCount = 1;

		}

		/// <summary>
		/// Ustawienie czy wiersz jest wypełniony.
		/// </summary>
		private void gridViewListaAutoZadan_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
		{
			e.IsEmpty = IsRelationEmpty(e.RowHandle, e.RelationIndex);
		}

		/// <summary>
		/// Wyświetlenie zakładki
		/// </summary>
		private void gridViewListaAutoZadan_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
		{
			if (IsRelationEmpty(e.RowHandle, e.RelationIndex))
				return;

			if (_OnWyswietlSzczegolyZadania != null)
			{
				WywolajZdarzenie(() =>
				{
					// The child list comes from the subscriber; with no subscriber it stays unset
					// and the detail shows nothing.
					e.ChildList = _OnWyswietlSzczegolyZadania((AutoZadanie)gridViewListaAutoZadan.GetRow(e.RowHandle));
				});
			}
		}

		/// <summary>
		/// Ustawianie nazwy zakładki
		/// </summary>
		private void gridViewListaAutoZadan_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
		{
			if (IsRelationEmpty(e.RowHandle, e.RelationIndex))
			{
				// Rows that cannot expand get an empty name, so no detail tab caption is shown for
				// them.
				e.RelationName = string.Empty;
				return;
			}
			
			// Must match the RelationName of the level node set up in the designer, "Protokoly",
			// or the detail level finds no view for the child list.
			e.RelationName = "Protokoly";
		}

		#endregion
	}
}
