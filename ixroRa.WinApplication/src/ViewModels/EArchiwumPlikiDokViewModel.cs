/*
 * Lists the files of the master Dok, adds local files to it and opens files either from disk or
 * from the archive. Files picked in Dodaj carry a FileInfo with local path, MD5 and length. Files
 * without FileInfo are fetched by idPliku from the archive service when viewed. Adding and
 * removing are allowed only while the master's idDok is Guid.Empty, and editing is never allowed.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class EArchiwumPlikiDokViewModel : DetailsViewModel<Dok, PlikDok>
    {
        [ServiceProperty]
        public virtual IOpenFileDialogService _OpenFileDialogService => throw new NotSupportedException();

        [ServiceProperty]
        public virtual ISaveFileDialogService _SaveFileDialogService => throw new NotSupportedException();

        [ServiceProperty]
        public virtual IEArchiwumService _EArchiwumService => throw new NotSupportedException();

        protected override IEnumerable<PlikDok> GetEntities()
        {
            return Master.PlikiDok;
        }

        protected override PlikDok CreateEntity()
        {
            return new PlikDok();
        }

        protected override Boolean DeleteEntity()
        {
            return this.Master.PlikiDok.Remove(this.SelectedEntity);
        }

        /// <summary>
        /// A file with no FileInfo exists only in the archive. The user picks a save path, the
        /// content is fetched by idPliku and written there, then opened with the system's default
        /// program. A local file is opened from its path directly.
        /// </summary>
        [Command]
        public override void Przegladaj()
        {
            if (this.SelectedEntity.FileInfo == null)
            {
                this._SaveFileDialogService.DefaultFileName = this.SelectedEntity.nazwaPliku;
                // The filter matches the file's own extension; for example, a name ending in .pdf
                // gives "Pliki *.pdf|*.pdf".
                this._SaveFileDialogService.Filter = String.Format("Pliki *{0}|*{0}", System.IO.Path.GetExtension(this.SelectedEntity.nazwaPliku));

                if (this._SaveFileDialogService.ShowDialog())
                {
                    String filename = this._SaveFileDialogService.File.GetFullName();
                    Byte[] content = _EArchiwumService.PlikZwroc(this.SelectedEntity.idPliku);
                    System.IO.File.WriteAllBytes(filename, content);

                    Process.Start(filename);
                }
            }
            else
            {
                Process.Start(this.SelectedEntity.FileInfo.FullName);
            }
        }

        [Command]
        public override void Dodaj()
        {
            _OpenFileDialogService.Filter = FileNameFilterString.Images;

            if (_OpenFileDialogService.ShowDialog())
            {
                PlikDok last = null;

                // Each selected file goes both into the visible EntityList and into the master's
                // PlikiDok, so the list on screen and the document to be saved stay in step.
                foreach (var file in _OpenFileDialogService.Files)
                {
                    var plik = this.CreateEntity();
                    plik.nazwaPliku = file.Name;
                    plik.FileInfo = new Common.Utils.FileInfoDTO()
                    {
                        Name = file.Name,
                        FullName = file.GetFullName(),
                        MD5 = file.CalculateMD5(),
                        Length = file.Length
                    };
                    this.EntityList.Add(plik);
                    Master.PlikiDok.Add(plik);

                    // Keeps the first added file, so after the loop the selection moves to the
                    // first of the picked files.
                    last = last == null ? plik : last;
                }

                if (last != null)
                {
                    this.SelectedEntity = last;
                }
            }
        }

        protected override Boolean CanDodaj() => base.CanDodaj() && this.Master.idDok == Guid.Empty;

        protected override Boolean CanEdytuj() => false;

        protected override Boolean CanUsun() => base.CanUsun() && this.Master.idDok == Guid.Empty;
    }
}
