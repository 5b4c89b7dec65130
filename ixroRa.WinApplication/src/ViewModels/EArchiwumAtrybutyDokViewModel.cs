/*
 * Lists the name and value attributes of the master Dok and adds, edits or removes them directly
 * in its AtrybutyDok list. Changes are allowed only while the master's idDok is Guid.Empty. That
 * is the state CreateParameter gives a new document, and it makes the document dialog call
 * DokDodaj on save.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using System;
using System.Collections.Generic;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class EArchiwumAtrybutyDokViewModel : DetailsViewModel<Dok, AtrybutDok>
    {
        protected override IEnumerable<AtrybutDok> GetEntities()
        {
            return this.Master.AtrybutyDok;
        }

        protected override AtrybutDok CreateEntity()
        {
            return new AtrybutDok()
            {
                Nazwa = String.Empty,
                Wartosc = String.Empty
            };
        }

        /// <summary>
        /// Returns false when the selected attribute is not in the master's list.
        /// </summary>
        protected override Boolean DeleteEntity()
        {
            return this.Master.AtrybutyDok.Remove(this.SelectedEntity);
        }

        protected override Boolean ShowDetail(AtrybutDok entity, DetailViewMode mode)
        {
            Boolean added = base.ShowDetail(entity, mode);

            // A new attribute joins the master's list only when the base call returns true in Add
            // mode. Any other outcome leaves the list unchanged, while edits go straight to the
            // existing entity.
            if (added && mode == DetailViewMode.Add)
            {
                this.Master.AtrybutyDok.Add(entity);
            }

            return added;
        }

        protected override Boolean CanDodaj() => base.CanDodaj() && this.Master.idDok == Guid.Empty;

        protected override Boolean CanEdytuj() => base.CanEdytuj() && this.Master.idDok == Guid.Empty;

        protected override Boolean CanUsun() => base.CanUsun() && this.Master.idDok == Guid.Empty;

        public EArchiwumAtrybutyDokViewModel()
        { }
    }
}
