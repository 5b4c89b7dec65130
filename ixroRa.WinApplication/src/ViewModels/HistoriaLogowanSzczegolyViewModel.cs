/*
 * Shows a logged web operation for viewing only, with the operator's rights rebuilt from the XML
 * stored in the entry's Dane.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using System.Collections.Generic;

namespace ixroRa.WinApplication.ViewModels
{
    /// <summary>
    /// ViewModel dla szczegółów logu operacji z WWW
    /// </summary>
    [POCOViewModel]
    public class HistoriaLogowanSzczegolyViewModel : DetailViewModel<LogOperacjiWWW>
    {
        /// <summary>
        /// Uprawnienia nadane operatorowi
        /// </summary>
        public virtual System.ComponentModel.BindingList<LogOperacjiWWWPrawo> Prawa { get; set; }

        public HistoriaLogowanSzczegolyViewModel()
        {
            // Created here so the bound list exists even when Dane is empty and Konfiguruj adds
            // nothing.
            this.Prawa = new System.ComponentModel.BindingList<LogOperacjiWWWPrawo>();
        }

        protected override void Konfiguruj()
        {
            // Dane is deserialized into LogOperacjiWWWPrawa, and its WA items are appended to
            // Prawa.
            if (!string.IsNullOrEmpty(this._Entity.Dane))
            {
                LogOperacjiWWWPrawa prawa = ObslugaXml.XmlDoObiekt<LogOperacjiWWWPrawa>(this._Entity.Dane);

                this.Prawa.AddRange(prawa.WA);
            }
        }

        [Command]
        public override void Zapisz()
        {
            //Nic nie robi, bo to podgląd danych.
        }
    }
}
