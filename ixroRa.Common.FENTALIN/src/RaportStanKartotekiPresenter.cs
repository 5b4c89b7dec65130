/*
 * Builds the printable report of a user's asset record, either from current data or from a stored
 * confirmation snapshot. UtworzRaport drives the work: it reads the optional confirmation id and
 * the user filter from the view's input parameters, resolves the user's name and alternate
 * contractor id, configures the barcode service and fills the report parameters. DaneRaportu then
 * picks the data source: with no confirmation it reloads the record through the record service,
 * otherwise it deserializes the XML saved with the confirmation, and in both cases it flattens the
 * result into print rows. The PDF file name comes from the session login.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN.XtraRaporty;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.ReportService;

namespace ixroRa.Common.FENTALIN
{
    public sealed class RaportStanKartotekiPresenter : RaportPresenter
    {
        #region Serwisy

        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        [ServiceDependency]
        public IKodyRaportowService _ServiceKodyRaportow { get; set; }

        [ServiceDependency]
        public IStanKartotekiService _ServiceStanKartoteki { get; set; }

        #endregion

        #region Obiekty dostępu do danych

        [ServiceDependency]
        public IStanKartotekiDB _StanKartotekiDB { get; set; }

        [ServiceDependency]
        public IUzytkownicyStDB _UzytkownicyStDB { get; set; }

        [ServiceDependency]
        public IKontrahenciDB _KontrahenciDB { get; set; }

        [ServiceDependency]
        public IUzytkownicyDB _UzytkownicyDB { get; set; }

        #endregion

        #region Dane potwierdzenia stanu kartoteki

        /// <summary>Odczytuje dane potwierdzenia stanu kartoteki.</summary>
        /// <returns></returns>
        private PotwierdzenieStanuKartotekiUzytkownika StanKartotekiPotwierdzenie()
        {
            // An id of 0 means no confirmation was asked for, so the method returns null and the
            // report is built from current data rather than a snapshot.
            long idPotwierdzeniaStanu = Convert.ToInt64(_Widok.OdczytajParametrWejsciowyRaportu(StaleST.ID_POTWIERDZENIA_STANU));
            PotwierdzenieStanuKartotekiUzytkownika potwierdzenie = null;

            if (idPotwierdzeniaStanu != 0)
            {
                potwierdzenie = _StanKartotekiDB.WczytajPotwierdzenieStanuKartoteki(idPotwierdzeniaStanu);

                // Through the null-conditional, a missing record and a record with blank data fail
                // the same way. A nonzero id therefore always yields usable snapshot text, which
                // DaneRaportu deserializes without further checks.
                if (string.IsNullOrWhiteSpace(potwierdzenie?.DanePotwierdzenia))
                    throw new ApplicationException("Odczyt potwierdzenia nie powiódł się.");
            }

            return potwierdzenie;
        }

        #endregion

        #region Dane filtra stanu kartoteki

        /// <summary>Odczytuje dane filtra stanu kartoteki.</summary>
        /// <returns></returns>
        private StanKartotekiFiltrEventArgs StanKartotekiFiltr()
        {
            string idUzytkownika = _Widok.OdczytajParametrWejsciowyRaportu(Stale.ID_UZYTKOWNIKA);
            string idUzytkownikaST = _Widok.OdczytajParametrWejsciowyRaportu(Stale.ID_UZYTKOWNIKA_ST);

            // An id equal to the text of Guid.Empty becomes null. Any other value goes through the
            // Guid constructor, so a null or malformed parameter throws here instead of producing
            // an empty filter.
            StanKartotekiFiltrEventArgs filtr = new StanKartotekiFiltrEventArgs
            {
                IdUzytkownikaST = idUzytkownikaST != Guid.Empty.ToString() ? new Guid(idUzytkownikaST) : (Guid?)null,
                IdUzytkownika = idUzytkownika != Guid.Empty.ToString() ? new Guid(idUzytkownika) : (Guid?)null
            };

            return filtr;
        }

        #endregion

        #region Tworzenie raportu

        protected override XtraReport UtworzRaport()
        {
            #region Dane potwierdzenia stanu kartoteki

            PotwierdzenieStanuKartotekiUzytkownika potwierdzenie = StanKartotekiPotwierdzenie();

            #endregion

            #region Dane filtra

            StanKartotekiFiltrEventArgs filtr = StanKartotekiFiltr();

            #endregion

            // A snapshot keeps the date and time of its confirmation; only a report built from
            // current data is stamped with the present time.
            DateTime dataRaportu = potwierdzenie?.DataPotwierdzenia ?? DateTime.Now;

            #region Dane użytkownika

            Guid? idKthAlt;
            string imie, nazwisko;

            // The ST user id takes precedence: when both ids are given, only the ST user is read,
            // and with neither id the report is not built at all.
            if (filtr.IdUzytkownikaST != null)
            {
                UzytkownikST uzytkST = _UzytkownicyStDB.WczytajUzytkownikaST(filtr.IdUzytkownikaST.Value);

                idKthAlt = uzytkST.IdKthAlt;
                imie = uzytkST.Imie;
                nazwisko = uzytkST.Nazwisko;
            }
            else if (filtr.IdUzytkownika != null)
            {
                Uzytkownik uzytk = _UzytkownicyDB.OdczytajUzytkownika(filtr.IdUzytkownika.Value, false);

                idKthAlt = uzytk.IdKthAlt;
                imie = uzytk.Imie;
                nazwisko = uzytk.Nazwisko;
            }
            else
                throw new ApplicationException("Niepoprawne parametry.");

            #endregion

            #region Tworzenie raportu

            // The document kind and number are set on the barcode service before it is handed to
            // the report as its generator; the number is the confirmation id, or 0 for a report
            // from current data.
            _ServiceKodyRaportow.RodzajDokumentu = RodzajDokumentuSkan.POTWIERDZENIE_STANU_KARTOTEKI;
            _ServiceKodyRaportow.NumerSystemowy = potwierdzenie?.IdPotwierdzeniaStanu ?? 0;

            // The contractor is looked up only when the user has an alternate contractor id.
            // PodpisDzialKsiegowosci and WydrukWP both depend on whether the session company
            // equals ID_FIRMY_DORDEREN, and WydrukWP is also on for web-site sessions. DaneRaportu
            // runs last, after the user has been resolved.
            var r = new XtraStanKartoteki
            {
                GeneratorKodowKreskowych = _ServiceKodyRaportow,
                NazwaFirmy = { Value = _Sesja.Parametry.NazwaFirmy },
                AdresFirmy = { Value = _Sesja.Parametry.AdresFirmy },
                DataRaportu = { Value = dataRaportu.ToString(Stale.FORMAT_DATY) },
                GodzRaportu = { Value = dataRaportu.ToString(Stale.FORMAT_GODZ) },
                IdUzytkownikaST = filtr.IdUzytkownikaST?.ToString() ?? String.Empty,
                UzytkownikImie = { Value = imie },
                UzytkownikNazwisko = { Value = nazwisko },
                UzytkownikSYNORIX = { Value = idKthAlt.HasValue ? _KontrahenciDB.WczytajKontrahenta(idKthAlt.Value, true, true).IdKontrahenta : String.Empty },
                PotwierdzenieStanu = { Value = potwierdzenie != null },
                TrescPotwierdzenia = { Value = _ServiceKonfigST.TrescPotwierdzeniaStanuKartoteki() },
                PodpisDzialKsiegowosci = { Value = _Sesja.Parametry.IdFirmy != StaleST.ID_FIRMY_DORDEREN },
                WydrukWP = { Value = _Sesja.Typ() == TypSesji.WebSite || _Sesja.Parametry.IdFirmy != StaleST.ID_FIRMY_DORDEREN },
                DaneRaportu = DaneRaportu(potwierdzenie, filtr)
            };
            return r;
            #endregion
        }

        #endregion

        #region Wczytanie danych raportu
        private RaportStanKartotekiDane DaneRaportu(PotwierdzenieStanuKartotekiUzytkownika potwierdzenie, StanKartotekiFiltrEventArgs stanKartotekiFiltrEventArgs)
        {
            StanKartotekiUzytkownikaIKP stanKartotekiUzytkownika;

            // The service's stored record state is cleared first and then read again for this
            // filter.
            if (potwierdzenie == null)
            {
                // Odczyt stanu kartoteki z bazy danych
                _ServiceStanKartoteki.WyczyscStanKartotekiUzytkownika();
                stanKartotekiUzytkownika = _ServiceStanKartoteki.OdczytajStanKartotekiUzytkownika(stanKartotekiFiltrEventArgs);
            }
            else
            {
                // Deserializacja Xml na obiekt stan kartotek
                stanKartotekiUzytkownika = ObslugaXml.XmlDoObiekt<StanKartotekiUzytkownikaIKP>(potwierdzenie.DanePotwierdzenia);
            }

            List<SrodekTrwalyIKPDoWydruku> stanKartotekiSrodkiTrwale = new List<SrodekTrwalyIKPDoWydruku>();

            // nrKolejny numbers only the assets that contribute at least one selected element,
            // while the second number is the element's position j + 1 among all its elements,
            // selected or not. Example: an asset with elements [selected, unselected, selected]
            // gives rows (1, 1) and (1, 3); a next asset with nothing selected gives no rows and
            // leaves the counter at 2 for the one after it.
            int nrKolejny = 1;
            for (int i = 0; i < stanKartotekiUzytkownika.SrodkiTrwaleIKP.Count; i++)
            {
                SrodekTrwalyIKP sT = stanKartotekiUzytkownika.SrodkiTrwaleIKP[i];
                bool czyMaWybraneElSt = false;

                for (int j = 0; j < sT.ElementyST.Count; j++)
                {
                    ElementStIKP elementST = sT.ElementyST[j];
                    if (elementST.Wybrany)
                    {
                        SrodekTrwalyIKPDoWydruku srodekTrwalyDoWydruku = new SrodekTrwalyIKPDoWydruku(sT, elementST, nrKolejny, j + 1);
                        stanKartotekiSrodkiTrwale.Add(srodekTrwalyDoWydruku);

                        czyMaWybraneElSt = true;
                    }
                }

                if (czyMaWybraneElSt)
                    nrKolejny++;
            }

            // Konwersja pól
            List<ElementWyposazeniaIKPDoWydruku> stanKartotekiWyposazenie = new List<ElementWyposazeniaIKPDoWydruku>();

            // Equipment is copied without any selection filter, one print row per element in
            // source order.
            for (int i = 0; i < stanKartotekiUzytkownika.ElementyWyposazeniaIKP.Count; i++)
            {
                ElementWyposazeniaIKPDoWydruku elementWyposazenia = new ElementWyposazeniaIKPDoWydruku(stanKartotekiUzytkownika.ElementyWyposazeniaIKP[i]);

                stanKartotekiWyposazenie.Add(elementWyposazenia);
            }

            return new RaportStanKartotekiDane
            {
                SrodkiTrwaleLista = stanKartotekiSrodkiTrwale,
                WyposazenieLista = stanKartotekiWyposazenie
            };
        }

        #endregion

        #region Konfiguracja raportu

        protected override string OnUtworzNazwePlikuPDF()
        {
            // Dots in the login are replaced with underscores, e.g. "a.b" becomes
            // "ixroRa_stan_kartoteki_a_b".
            return $"ixroRa_stan_kartoteki_{_Sesja.Parametry.LoginUzytkownika.Replace('.', '_')}";
        }

        #endregion
    }
}
