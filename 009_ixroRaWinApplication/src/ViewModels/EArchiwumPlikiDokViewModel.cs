/*
 * Manages the file list of the master document. Files picked in an open dialog are attached in
 * memory by their FileInfo, while files already stored are fetched from the archive service when
 * opened. Adding and deleting work only before the master is saved (empty idDok), and editing is
 * never enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq.Expressions;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Services;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class EArchiwumPlikiDokViewModel : DetailsViewModel<Dok, PlikDok>
	{
		#region Uslugi
		[ServiceProperty]
		public virtual IOpenFileDialogService _OpenFileDialogService { get { throw new NotSupportedException(); } }

		[ServiceProperty]
		public virtual ISaveFileDialogService _SaveFileDialogService { get { throw new NotSupportedException(); } }

		[ServiceProperty]
		public virtual IEArchiwumService _EArchiwumService { get { throw new NotSupportedException(); } }
		#endregion Uslugi

		public static EArchiwumPlikiDokViewModel Create()
		{
			return ViewModelSource.Create(() => new EArchiwumPlikiDokViewModel());
		}

		protected override IEnumerable<PlikDok> GetEntities()
		{
			return Master.PlikiDok;
		}

		protected override PlikDok CreateEntity()
		{
			return new PlikDok();
		}

		protected override bool DeleteEntity()
		{
			return Master.PlikiDok.Remove(SelectedEntity);
		}

		[Command]
		public override void Przegladaj()
		{
			// A file with no FileInfo exists only in the archive. The user picks a save location,
			// then the bytes are downloaded by idPliku, written there and opened with the shell's
			// default program.
			if (SelectedEntity.FileInfo == null)
			{
				_SaveFileDialogService.DefaultFileName = SelectedEntity.nazwaPliku;
				// For example, nazwaPliku "scan.pdf" gives the filter "Pliki *.pdf|*.pdf", which
				// limits the dialog to the same extension.
				_SaveFileDialogService.Filter = $"Pliki *{Path.GetExtension(SelectedEntity.nazwaPliku)}|*{Path.GetExtension(SelectedEntity.nazwaPliku)}";
				if (_SaveFileDialogService.ShowDialog())
				{
					string fileName = _SaveFileDialogService.File.GetFullName();
					byte[] plikBytes = _EArchiwumService.PlikZwroc(SelectedEntity.idPliku);
					File.WriteAllBytes(fileName, plikBytes);

					System.Diagnostics.Process.Start(fileName);
				}
			}
			else
			{
				System.Diagnostics.Process.Start(SelectedEntity.FileInfo.GetFullName());
			}
		}

		[Command]
		public override void Dodaj()
		{
			_OpenFileDialogService.Filter = FileNameFilterString.Images;
			if (_OpenFileDialogService.ShowDialog())
			{
				PlikDok firstAdded = null;
				foreach (var file in _OpenFileDialogService.Files)
				{
					var newPlik = CreateEntity();
					newPlik.nazwaPliku = file.Name;
					newPlik.FileInfo = file;

					// Each new file is added both to EntityList and to Master.PlikiDok, keeping
					// the shown list and the document in step.
					EntityList.Add(newPlik);
					Master.PlikiDok.Add(newPlik);

					if (firstAdded == null)
					{
						firstAdded = newPlik;
					}
				}

				// The first picked file becomes the selection; if no files were picked, the
				// selection is left as it was.
				if (firstAdded != null)
				{
					SelectedEntity = firstAdded;
				}
			}
		}

		protected override bool CanDodaj()
		{
			return base.CanDodaj() && (Master.idDok == Guid.Empty);
		}

		protected override bool CanEdytuj()
		{
			return false;
		}

		protected override bool CanUsun()
		{
			return base.CanUsun() && (Master.idDok == Guid.Empty);
		}

	}
}
