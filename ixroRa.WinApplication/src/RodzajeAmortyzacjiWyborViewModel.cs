/*
 * Loads every RodzajAmortyzacji entry from the IRodzajeAmortyzacjiDAL service during Konfiguruj
 * and preselects the first one. Both properties are virtual, so the POCO framework can raise
 * change notifications for bindings.
 */
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;
using System.Collections.Generic;
using System.Linq;

namespace ixroRa.WinApplication
{
    [POCOViewModel()]
    public class RodzajeAmortyzacjiWyborViewModel : BaseViewModel
    {
        protected IRodzajeAmortyzacjiDAL RodzajeAmortyzacjiDAL => this.GetService<IRodzajeAmortyzacjiDAL>();
        public virtual RodzajAmortyzacji RodzajAmortyzacji { get; set; }
        public virtual List<RodzajAmortyzacji> RodzajAmortyzacjiLista { get; set; }

        [Command(false)]
        protected override void Konfiguruj()
        {
            RodzajAmortyzacjiLista = RodzajeAmortyzacjiDAL.RodzajAmortyzacjiLista();
            // Null when the DAL returns an empty list.
            RodzajAmortyzacji = RodzajAmortyzacjiLista.FirstOrDefault();
        }
    }
}
