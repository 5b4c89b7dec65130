/*
 * Prints PSD stock confirmations chosen by id through report parameters. The ids are read, then
 * the confirmations and all their items are loaded in two queries and joined in memory. Each
 * confirmation is rendered as its own report, whose pages are appended to the first one, in
 * ascending id order and, in duplex mode, padded to an even page count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraReports.UI;

using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN.XtraRaporty;

namespace ixroRa.Common.FENTALIN {
    public sealed class RaportStanKartotekiPsdPresenter : RaportPresenter {
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }
        [ServiceDependency]
        public IKodyRaportowService _ServiceKodyRaportow { get; set; }
        [ServiceDependency]
        public IStanKartotekiPsdDB _StanKartotekiPsdDB { get; set; }
        [ServiceDependency]
        public IStanKartotekiPsdElemDB _StanKartotekiPsdElemDB { get; set; }

        private XtraReport UtworzRaport(PotwierdzenieStanuPsd potwierdzenie) {
            // _ServiceKodyRaportow gets this confirmation's document kind and id just before it is
            // assigned to the report, and it is set again for every confirmation.
            _ServiceKodyRaportow.RodzajDokumentu = (Int32)EnumRaportKDORodzajDokumentu.SzablonStanuKrtPsd;
            _ServiceKodyRaportow.NumerSystemowy = potwierdzenie.IdPotwierdzeniaStanuPSD.Value;

            XtraStanKartotekiPsd xtraRaport = new XtraStanKartotekiPsd() {
                GeneratorKodowKreskowych = _ServiceKodyRaportow,
                NazwaFirmy = { Value = _Sesja.Parametry.NazwaFirmy },
                AdresFirmy = { Value = _Sesja.Parametry.AdresFirmy },
                SymbolKoduGlownego = { Value = _ServiceKonfigST.SymbolKoduGlownego }
            };
            xtraRaport.DaneRaportu = new PotwierdzenieStanuPsdLista { potwierdzenie };
            return xtraRaport;
        }

        protected override XtraReport UtworzRaport() {
            // Duplex applies only when the DUPLEX parameter is exactly "T"; a missing parameter
            // reads as "N".
            Boolean wydrukuj_dwustronnie = _Widok.OdczytajParametrWejsciowyRaportu("DUPLEX", "N") == "T";

            List<PotwierdzenieStanuPsd> listaPotwierdzen = DaneRaportu().OrderBy(p => p.IdPotwierdzeniaStanuPSD).ToList();
            XtraReport raport = null;
            foreach (PotwierdzenieStanuPsd pstanu in listaPotwierdzen) {
                XtraReport raport_potw = UtworzRaport(pstanu);
                raport_potw.CreateDocument();
                // Example: a confirmation of 3 pages gets a blank fourth page, so the next one
                // starts on a new sheet. A confirmation of 2 pages is left as it is.
                if (wydrukuj_dwustronnie && raport_potw.Pages.Count % 2 != 0) {
                    // mam nieparzysta ilosc stron -> wydruk dwustronny
                    raport_potw.Pages.Add(raport_potw.PrintingSystem.CreatePage());
                }

                // The first rendered report becomes the container for all later pages. With no ids
                // at all, the method returns null.
                if (raport == null) {
                    raport = raport_potw;
                }
                else {
                    raport.Pages.AddRange(raport_potw.Pages);
                }
            }
            return raport;
        }

        private PotwierdzenieStanuPsdLista PotwierdzenieStanuPsdListaWybrane() {
            PotwierdzenieStanuPsdLista listaPotwierdzen = new PotwierdzenieStanuPsdLista();
            Int32 i = 0;
            Boolean istnieje;
            // Reads P0, P1 and so on until the first missing key. If P0 and P1 are present and P2
            // is missing, two ids are read, and a later P3 would be ignored.
            do {
                string key = string.Format("P{0}", i++);
                istnieje = _Widok.IstniejeParametrWejsciowyRaportu(key);
                if (istnieje) {
                    listaPotwierdzen.Add(new PotwierdzenieStanuPsd { IdPotwierdzeniaStanuPSD = Convert.ToInt64(_Widok.OdczytajParametrWejsciowyRaportu(key)) });
                }
            } while (istnieje);
            return listaPotwierdzen;
        }

        private PotwierdzenieStanuPsdLista DaneRaportu() {
            PotwierdzenieStanuPsdLista listaPotwierdzen = PotwierdzenieStanuPsdListaWybrane();

            //wczytuję potwierdzenia, które mają być wyświetlone
            PotwierdzenieStanuPsdLista potwierdzeniaPsd = _StanKartotekiPsdDB.WczytajPotwierdzeniaStanowPSD(listaPotwierdzen);

            // pobieram wszystkie elementy potwierdzeń, które są na liście:
            PotwierdzenieStanuPsdElemLista potwierdzeniaPsdElementy = _StanKartotekiPsdElemDB.WczytajElementyPotwierdzenStanowPSD(listaPotwierdzen);

            // segregacja elementów potwierdzeń
            Dictionary<long, PotwierdzenieStanuPsd> potwierdzeniaPsdDict = new Dictionary<long, PotwierdzenieStanuPsd>();
            foreach (PotwierdzenieStanuPsd pot in potwierdzeniaPsd) {
                // Ids must be unique among the loaded confirmations, because Add throws on a
                // duplicate key.
                potwierdzeniaPsdDict.Add(
                    (Int64)pot.IdPotwierdzeniaStanuPSD,
                    pot);
            }

            foreach (PotwierdzenieStanuPsdElem elem in potwierdzeniaPsdElementy) {
                // Each element must belong to one of the loaded confirmations, because the indexer
                // throws for an unknown id. Elements are added in the order the query returns
                // them.
                potwierdzeniaPsdDict[elem.IdPotwierdzeniaStanuPSD].Elementy.Add(elem);
            }
            return potwierdzeniaPsd;
        }
    }
}
