/*
 * Reads and writes the transport management data of the current firm: vehicles, driver
 * assignments, insurers, policies and their items, technical inspections, trip cards, the damage
 * register and monthly cost settlements. Most reads open a short-lived
 * GospodarkaTransportowaDbContext in a using block, query with AsNoTracking and load related
 * entities up front with Include, so results come back detached but with the navigations that are
 * used later already filled. Two reads go through stored procedures instead. The three report
 * methods first fetch the vehicle list through the stored procedure, then load the matching
 * records through EF and join the two in memory, so each row's vehicle fields come from the
 * procedure result. ParametryST.IdFirmy supplies the firm id for the firm-scoped queries, and adds
 * and edits are handed to the base class with this context type.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace ixroRa.WinApplication.DAL
{
  /// <summary>
  /// Implements IGospodarkaTransportowaDB on top of BaseDAL, whose StoredProc, Parameter,
  /// DatabaseContext, Dodaj and Edytuj helpers every method here relies on.
  /// </summary>
  public class GospodarkaTransportowaDB : BaseDAL, IGospodarkaTransportowaDB
  {
    #region IGospodarkaTransportowaDB Members

    public List<SrodekTransportu> WczytajSrodkiTransportu(Guid? idSrodkaTransportu = null)
    {
      return StoredProc("MGT_SRODKI_TRANSPORTU_LISTA",
                        Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                        Parameter("@P_ID_SRODKA", idSrodkaTransportu, SqlDbType.UniqueIdentifier))
          .GetList<SrodekTransportu>();
    }

    public List<PrzydzialKierowcy> WczytajPrzydzialyKierowcy(Guid idSrodkaTransportu)
    {
      // The context is disposed as soon as ToList returns, so the assignments come back detached;
      // the two Includes load the assigned user and that user's position up front, because nothing
      // could load them afterwards. Assignments are ordered by OdDnia, oldest first.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.PrzydzialKierowcyLista.AsNoTracking().Where(k => k.IdSrodkaTransportu == idSrodkaTransportu).OrderBy(k => k.OdDnia)
                                               .Include(k => k.UzytkownikST).Include(k => k.UzytkownikST.StanowiskoUST).ToList();

    }

    public List<TowarzystwoUbezpieczeniowe> WczytajTowarzystwaUbezpieczeniowe()
    {
      // Insurers are sorted by their contractor's id and the contractor is loaded with them;
      // unlike policies, no firm condition is applied here.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.TowarzystwoUbezpieczenioweLista.AsNoTracking().OrderBy(t => t.Kontrahent.IdKontrahenta).Include(t => t.Kontrahent).ToList();

    }

    public List<RodzajPolisy> WczytajRodzajePolis()
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.RodzajPolisyLista.AsNoTracking().OrderBy(r => r.Symbol).ToList();

    }

    public List<Polisa> WczytajPolisy()
    {
      // Only policies of the current firm, sorted by Numer; the chained Include of
      // TowarzystwoUbezpieczeniowe.Kontrahent also loads the insurer's contractor, so it can be
      // read from the detached result.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.PolisaLista.AsNoTracking().Where(p => p.IdFirmy == ParametryST.IdFirmy).OrderBy(p => p.Numer)
                              .Include(p => p.RodzajPolisy)
                              .Include(p => p.TowarzystwoUbezpieczeniowe)
                              .Include(p => p.TowarzystwoUbezpieczeniowe.Kontrahent).ToList();
    }

    public List<ElementPolisy> WczytajElementyPolis(Guid idSrodkaTransportu)
    {
      // Policy items of one vehicle, earliest policy start first; the whole Polisa graph (type,
      // insurer, insurer's contractor) is loaded so it stays readable after the context is
      // disposed.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.ElementPolisyLista.AsNoTracking().Where(e => e.IdSrodkaTransportu == idSrodkaTransportu).OrderBy(e => e.Polisa.OdDnia)
                              .Include(e => e.Polisa)
                              .Include(e => e.Polisa.RodzajPolisy)
                              .Include(e => e.Polisa.TowarzystwoUbezpieczeniowe)
                              .Include(e => e.Polisa.TowarzystwoUbezpieczeniowe.Kontrahent).ToList();
    }

    /// <summary>
    /// Policy items of the firm's vehicles whose policy expires in the given range (either bound may
    /// be left open), for the insurance report.
    /// </summary>
    public List<ElementPolisyDaneRaportu> WczytajElementyPolis(DateTime? wygasaOd, DateTime? wygasaDo)
    {
      // The vehicle list is a separate stored procedure call made before the context opens; it
      // supplies the vehicle fields of each report row.
      List<SrodekTransportu> srodkiTransportu = WczytajSrodkiTransportu();
      List<ElementPolisy> elementyPolis;
      // A null bound drops its half of the condition, so wygasaOd = null and wygasaDo = X returns
      // every firm policy item expiring on or before X, and both bounds are inclusive.
      // RodzajPolisy is included because the projection below reads its Symbol after the context
      // is disposed.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        elementyPolis = dbContext.ElementPolisyLista.AsNoTracking()
                              .Where(e => e.Polisa.IdFirmy == ParametryST.IdFirmy
                                          && (wygasaOd == null || e.Polisa.DoDnia >= wygasaOd)
                                          && (wygasaDo == null || e.Polisa.DoDnia <= wygasaDo))
                              .Include(e => e.Polisa)
                              .Include(e => e.Polisa.RodzajPolisy).ToList();
      // Inner join in memory: items whose vehicle id is absent from the procedure result are
      // dropped, and a vehicle listed twice would duplicate its items. Rows are sorted by policy
      // expiry, then by inventory number.
      return (from e in elementyPolis
              join s in srodkiTransportu on e.IdSrodkaTransportu equals s.IdSrodkaTransportu
              orderby e.Polisa.DoDnia, s.NumerInwentarzowy
              select new ElementPolisyDaneRaportu
              {
                // The symbol is copied out of the included policy type, and NumerRejestracyjnyKod
                // pairs the vehicle id with its registration number in a KodSrodka.
                SymbolRodzajuPolisy = e.Polisa.RodzajPolisy.Symbol,
                Polisa = e.Polisa,
                IdSrodkaTransportu = s.IdSrodkaTransportu,
                NumerInwentarzowy = s.NumerInwentarzowy,
                NumerRejestracyjnyKod = new KodSrodka { IdSrodka = s.IdSrodkaTransportu, Numer = s.NumerRejestracyjny },
                NazwaSrodkaTransportu = s.Nazwa
              }).ToList();
    }

    public List<RodzajBadania> WczytajRodzajeBadan()
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.RodzajBadaniaLista.AsNoTracking().OrderBy(r => r.Nazwa).ToList();

    }

    public List<BadanieTechniczne> WczytajBadaniaTechniczne(Guid idSrodkaTransportu)
    {
      // Inspections of one vehicle ordered by WazneDoDnia, earliest expiry first, with the
      // inspection type included.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.BadanieTechniczneLista.AsNoTracking().Where(t => t.IdSrodkaTransportu == idSrodkaTransportu).OrderBy(t => t.WazneDoDnia).Include(t => t.RodzajBadania).ToList();
    }

    /// <summary>
    /// Technical inspections of the firm's vehicles valid until a date in the given range (either
    /// bound may be left open), for the inspection report.
    /// </summary>
    public List<BadanieTechniczneDaneRaportu> WczytajBadaniaTechniczne(DateTime? dataWaznosciOd, DateTime? dataWaznosciDo)
    {
      // The query below has no firm condition, so the in-memory join with this list is the only
      // thing that restricts the inspections to listed vehicles.
      List<SrodekTransportu> srodkiTransportu = WczytajSrodkiTransportu();
      List<BadanieTechniczne> badania;
      // Same open-bound rule as the policy report: a null dataWaznosciOd or dataWaznosciDo leaves
      // that side unlimited, and both ends are inclusive.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        badania = dbContext.BadanieTechniczneLista.AsNoTracking()
                              .Where(t => (dataWaznosciOd == null || t.WazneDoDnia >= dataWaznosciOd)
                                          && (dataWaznosciDo == null || t.WazneDoDnia <= dataWaznosciDo))
                              .Include(t => t.RodzajBadania).ToList();
      // The join and sort mirror the policy report: rows are ordered by WazneDoDnia, then by
      // inventory number.
      return (from t in badania
              join s in srodkiTransportu on t.IdSrodkaTransportu equals s.IdSrodkaTransportu
              orderby t.WazneDoDnia, s.NumerInwentarzowy
              select new BadanieTechniczneDaneRaportu
              {
                // Reads RodzajBadania.Nazwa, which the Include above loaded before the context was
                // disposed.
                NazwaRodzajuBadania = t.RodzajBadania.Nazwa,
                BadanieTechniczne = t,
                NumerInwentarzowy = s.NumerInwentarzowy,
                NumerRejestracyjnyKod = new KodSrodka { IdSrodka = s.IdSrodkaTransportu, Numer = s.NumerRejestracyjny },
                NazwaSrodkaTransportu = s.Nazwa
              }).ToList();
    }

    public List<CelPrzejazdu> WczytajCelePrzejazdow()
    {
      // Trip purposes are scoped to the current firm and sorted by description.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.CelPrzejazduLista.AsNoTracking().Where(c => c.IdFirmy == ParametryST.IdFirmy).OrderBy(c => c.OpisCelu).ToList();
    }

    public List<KartaDrogowa> WczytajKartyDrogowe(Guid idSrodkaTransportu)
    {
      // Trip cards of one vehicle in trip date order, with the trip purpose loaded.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.KartaDrogowaLista.AsNoTracking().Where(d => d.IdSrodkaTransportu == idSrodkaTransportu).OrderBy(d => d.DataPrzejazdu)
                                          .Include(d => d.CelPrzejazdu).ToList();

    }

    /// <summary>
    /// Trip records of the firm's vehicles in the date range, for the trip card report. Without
    /// uwzgledniajCele the trip purpose columns stay empty; with grupujCele the rows come ordered by
    /// purpose first, as the report groups them.
    /// </summary>
    public List<KartaDrogowaDaneRaportu> WczytajKartyDrogowe(DateTime dataPrzejazduOd, DateTime dataPrzejazduDo, bool uwzgledniajCele, bool grupujCele)
    {
      List<SrodekTransportu> srodkiTransportu = WczytajSrodkiTransportu();
      List<KartaDrogowa> karty;
      // Both date bounds are required and inclusive; there is no firm condition, so the join with
      // srodkiTransportu below limits the rows to listed vehicles.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        karty = dbContext.KartaDrogowaLista.AsNoTracking()
                              .Where(d => d.DataPrzejazdu >= dataPrzejazduOd && d.DataPrzejazdu <= dataPrzejazduDo)
                              .Include(d => d.CelPrzejazdu).ToList();
      // dane is a deferred query that runs only once, inside the ToList at the end, after the
      // ordering has been chosen.
      var dane = from d in karty
                 join s in srodkiTransportu on d.IdSrodkaTransportu equals s.IdSrodkaTransportu
                 select new KartaDrogowaDaneRaportu
                 {
                   // When uwzgledniajCele is false, every purpose field is blanked (0 or null)
                   // instead of being read, so d.CelPrzejazdu is not touched on that path.
                   IdCeluPrzejazdu = uwzgledniajCele ? d.IdCeluPrzejazdu : 0,
                   OpisCelu = uwzgledniajCele ? d.CelPrzejazdu.OpisCelu : null,
                   KontoKsiegowe = uwzgledniajCele ? d.CelPrzejazdu.KontoKsiegowe : null,
                   KodMpk = uwzgledniajCele ? d.CelPrzejazdu.KodMpk : null,
                   IdSrodkaTransportu = s.IdSrodkaTransportu,
                   DataPrzejazdu = d.DataPrzejazdu,
                   StanLicznikaNaPoczatek = d.StanLicznikaNaPoczatek,
                   StanLicznikaNaKoniec = d.StanLicznikaNaKoniec,
                   Przebieg = d.Km,
                   NumerInwentarzowy = s.NumerInwentarzowy,
                   NumerRejestracyjny = s.NumerRejestracyjny,
                   NazwaSrodkaTransportu = s.Nazwa
                 };
      // With grupujCele the first sort key is OpisCelu; if the purposes were blanked, every
      // OpisCelu is null and the order falls back to inventory number, then date, the same as the
      // other branch.
      return (grupujCele
                ? dane.OrderBy(k => k.OpisCelu).ThenBy(k => k.NumerInwentarzowy).ThenBy(k => k.DataPrzejazdu)
                : dane.OrderBy(k => k.NumerInwentarzowy).ThenBy(k => k.DataPrzejazdu)).ToList();
    }

    /// <summary>
    /// Fills the UzytkownikST and OrganizacjaMPK navigations of a detached trip card in place,
    /// loading only those that are still null.
    /// </summary>
    public void WczytajSzczegolyKartyDrogowej(KartaDrogowa kartaDrogowa)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
      {
        // Attach puts the card in the new context as Unchanged, which explicit loading through
        // Entry(...).Reference(...).Load() needs; the context is disposed right after, which
        // leaves the card detached again with its references filled.
        dbContext.KartaDrogowaLista.Attach(kartaDrogowa);
        if (kartaDrogowa.UzytkownikST == null) dbContext.Entry(kartaDrogowa).Reference(d => d.UzytkownikST).Load();
        if (kartaDrogowa.OrganizacjaMPK == null) dbContext.Entry(kartaDrogowa).Reference(d => d.OrganizacjaMPK).Load();
      }
    }

    public List<RejestrSzkod> WczytajRejestrSzkod(Guid idSrodkaTransportu)
    {
      // Damage records of one vehicle, newest DataSzkody first, with no related entities loaded.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.RejestrSzkodLista.AsNoTracking().Where(z => z.IdSrodkaTransportu == idSrodkaTransportu).OrderByDescending(z => z.DataSzkody).ToList();

    }

    public List<KilometryDlaDzialu> KilometryDlaDzialow(int rok, int miesiac)
    {
      // The procedure gets the firm, year and month, and @P_KONTO_MPK_CEL is always passed as
      // true.
      return StoredProc("MGT_KILOMETRY_DLA_DZIALOW",
                      Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                      Parameter("@P_ROK", rok, SqlDbType.Int),
                      Parameter("@P_MIESIAC", miesiac, SqlDbType.Int),
                      Parameter("@P_KONTO_MPK_CEL", true, SqlDbType.Bit))
          .GetList<KilometryDlaDzialu>();
    }

    public RozliczenieKosztowDok WczytajRozliczenieKosztowDok(int rok, int miesiac)
    {
      // Year and month are packed into one number to match RokMiesiac: rok 12 and miesiac 3 give
      // 1203. The packing stays unambiguous only while miesiac is below 100.
      int rokMiesiac = rok * 100 + miesiac;
      // SingleOrDefault returns null when the firm has no settlement document for that month and
      // throws if more than one matches.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.RozliczenieKosztowDokLista.AsNoTracking()
               .Where(d => d.IdFirmy == ParametryST.IdFirmy && d.RokMiesiac == rokMiesiac)
               .SingleOrDefault();
    }

    /// <summary>
    /// Each Istnieje check asks whether any row of one table references the vehicle id; Any lets
    /// the database stop at the first match.
    /// </summary>
    public bool IstniejeSrodekTransportu(Guid idSrodkaTransportu)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.SrodekTransportuLista.AsNoTracking().Any(s => s.IdSrodkaTransportu == idSrodkaTransportu);
    }

    public bool IstniejePrzydzialKierowcy(Guid idSrodkaTransportu)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.PrzydzialKierowcyLista.AsNoTracking().Any(k => k.IdSrodkaTransportu == idSrodkaTransportu);
    }

    public bool IstniejeElementPolisy(Guid idSrodkaTransportu)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.ElementPolisyLista.AsNoTracking().Any(e => e.IdSrodkaTransportu == idSrodkaTransportu);
    }

    public bool IstniejeBadanieTechniczne(Guid idSrodkaTransportu)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.BadanieTechniczneLista.AsNoTracking().Any(t => t.IdSrodkaTransportu == idSrodkaTransportu);
    }

    public bool IstniejeKartaDrogowa(Guid idSrodkaTransportu)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.KartaDrogowaLista.AsNoTracking().Any(d => d.IdSrodkaTransportu == idSrodkaTransportu);
    }

    public bool IstniejeRejestrSzkod(Guid idSrodkaTransportu)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.RejestrSzkodLista.AsNoTracking().Any(z => z.IdSrodkaTransportu == idSrodkaTransportu);
    }

    /// <summary>
    /// Hands the add to the base class's generic version with this module's context type;
    /// beforeZapis and onException are passed through unchanged.
    /// </summary>
    public bool Dodaj(object entity, Func<bool> beforeZapis, Action<Exception> onException)
    {
      return Dodaj<GospodarkaTransportowaDbContext>(entity, beforeZapis, onException);
    }

    /// <summary>
    /// The same pass-through for edits.
    /// </summary>
    public bool Edytuj(object entity, Func<bool> beforeZapis, Action<Exception> onException)
    {
      return Edytuj<GospodarkaTransportowaDbContext>(entity, beforeZapis, onException);
    }

    #endregion

  }
}
