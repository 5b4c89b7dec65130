/*
 * Shows one JpkST in three child views: header, subject and register. The constructor creates the
 * children, and Konfiguruj hands each of them the same JpkST and loads the header at once. The
 * other two views load only when their command is first run.
 */
using ixroRa.Common.Models;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class JpkPrzegladViewModel : BaseViewModel
	{
		private JpkNaglowekViewModel JpkNaglowekVM { get; }
		private JpkPodmiotViewModel JpkPodmiotVM { get; }
		private JpkEwidencjaViewModel JpkEwidencjaVM { get; }

		public JpkPrzegladViewModel()
		{
			JpkNaglowekVM = CreateChildViewModel<JpkNaglowekViewModel>();
			JpkPodmiotVM = CreateChildViewModel<JpkPodmiotViewModel>();
			JpkEwidencjaVM = CreateChildViewModel<JpkEwidencjaViewModel>();
		}

		protected override void Konfiguruj()
		{
			var jpkST = GetParameter<JpkST>();
			((BaseViewModel)JpkNaglowekVM).Parameter = jpkST;
			((BaseViewModel)JpkPodmiotVM).Parameter = jpkST;
			((BaseViewModel)JpkEwidencjaVM).Parameter = jpkST;

			NaglowekWyswietl();
		}

		[Command]
		public void NaglowekWyswietl()
		{
			// The null check makes repeat calls do nothing once ListSource is filled, so returning
			// to a view does not reload it.
			if (JpkNaglowekVM.ListSource == null)
			{
				JpkNaglowekVM.TryRefresh();
			}
		}

		[Command]
		public void PodmiotWyswietl()
		{
			if (JpkPodmiotVM.ListSource == null)
			{
				JpkPodmiotVM.TryRefresh();
			}
		}

		[Command]
		public void EwidencjaWyswietl()
		{
			if (JpkEwidencjaVM.ListSource == null)
			{
				JpkEwidencjaVM.TryRefresh();
			}
		}
	}
}
