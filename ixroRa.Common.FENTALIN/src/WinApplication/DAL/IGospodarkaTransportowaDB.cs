/*
 * Declares data access for SrodekTransportu records and related data: list loads, Guid-keyed
 * existence checks, report loads over date ranges, and generic add and edit calls that take
 * callbacks.
 */
using System;
using System.Collections.Generic;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public interface IGospodarkaTransportowaDB
    {
        /// <summary>
        /// idSrodkaTransportu defaults to null, so the call can be made with no arguments.
        /// </summary>
        List<SrodekTransportu> WczytajSrodkiTransportu(Guid? idSrodkaTransportu = null);

        List<PrzydzialKierowcy> WczytajPrzydzialyKierowcy(Guid idSrodkaTransportu);

        List<TowarzystwoUbezpieczeniowe> WczytajTowarzystwaUbezpieczeniowe();

        List<RodzajPolisy> WczytajRodzajePolis();

        List<Polisa> WczytajPolisy();

        List<ElementPolisy> WczytajElementyPolis(Guid idSrodkaTransportu);

        /// <summary>
        /// For WczytajElementyPolis, WczytajBadaniaTechniczne and WczytajKartyDrogowe, the overload
        /// is chosen by argument: a Guid returns the entity type, and date bounds return the
        /// matching DaneRaportu type.
        /// </summary>
        List<ElementPolisyDaneRaportu> WczytajElementyPolis(DateTime? wygasaOd, DateTime? wygasaDo);

        List<RodzajBadania> WczytajRodzajeBadan();

        List<BadanieTechniczne> WczytajBadaniaTechniczne(Guid idSrodkaTransportu);

        List<BadanieTechniczneDaneRaportu> WczytajBadaniaTechniczne(DateTime? dataWaznosciOd, DateTime? dataWaznosciDo);

        List<CelPrzejazdu> WczytajCelePrzejazdow();

        List<KartaDrogowa> WczytajKartyDrogowe(Guid idSrodkaTransportu);

        List<KartaDrogowaDaneRaportu> WczytajKartyDrogowe(DateTime dataPrzejazduOd, DateTime dataPrzejazduDo, bool uwzgledniajCele, bool grupujCele);

        void WczytajSzczegolyKartyDrogowej(KartaDrogowa kartaDrogowa);

        List<RejestrSzkod> WczytajRejestrSzkod(Guid idSrodkaTransportu);

        List<KilometryDlaDzialu> KilometryDlaDzialow(int rok, int miesiac);

        RozliczenieKosztowDok WczytajRozliczenieKosztowDok(int rok, int miesiac);

        bool IstniejeSrodekTransportu(Guid idSrodkaTransportu);

        bool IstniejePrzydzialKierowcy(Guid idSrodkaTransportu);

        bool IstniejeElementPolisy(Guid idSrodkaTransportu);

        bool IstniejeBadanieTechniczne(Guid idSrodkaTransportu);

        bool IstniejeKartaDrogowa(Guid idSrodkaTransportu);

        bool IstniejeRejestrSzkod(Guid idSrodkaTransportu);

        /// <summary>
        /// Dodaj and Edytuj take the entity as object, so passing an unsupported type is not caught
        /// at compile time.
        /// </summary>
        bool Dodaj(object entity, Func<bool> beforeZapis, Action<Exception> onException);
        
        bool Edytuj(object entity, Func<bool> beforeZapis, Action<Exception> onException);
    }
}
