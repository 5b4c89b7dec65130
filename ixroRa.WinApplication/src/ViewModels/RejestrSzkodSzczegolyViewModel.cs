/*
 * Edit form for one damage entry: Konfiguruj copies date, description and value into bindable
 * properties, and Zapisz writes them back before the inherited save.
 */
using System;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RejestrSzkodSzczegolyViewModel : DetailViewModel<RejestrSzkod>
    {
        public virtual DateTime DataSzkody { get; set; }

        public virtual string OpisSzkody { get; set; }

        public virtual decimal WartoscSzkody { get; set; }

        protected override void Konfiguruj()
        {
            DataSzkody = _Entity.DataSzkody;
            OpisSzkody = _Entity.OpisSzkody;
            WartoscSzkody = _Entity.WartoscSzkody;
        }

        [Command]
        public override void Zapisz()
        {
            // OpisSzkody must not be null; trimming also updates the bound field.
            OpisSzkody = OpisSzkody.Trim();

            _Entity.DataSzkody = DataSzkody;
            _Entity.OpisSzkody = OpisSzkody;
            _Entity.WartoscSzkody = WartoscSzkody;

            base.Zapisz();
        }
    }
}
