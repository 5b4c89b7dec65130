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
  public class GospodarkaTransportowaDB : BaseDAL, IGospodarkaTransportowaDB
  {
    #region IGospodarkaTransportowaDB Members

    public List<SrodekTransportu> WczytajSrodkiTransportu(Guid? idSrodkaTransportu = null)
    {
      // A null id is passed through, which appears to request all vehicles of the company rather
      // than a single one.
      return StoredProc("MGT_SRODKI_TRANSPORTU_LISTA",
                        Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                        Parameter("@P_ID_SRODKA", idSrodkaTransportu, SqlDbType.UniqueIdentifier))
          .GetList<SrodekTransportu>();
    }

    public List<PrzydzialKierowcy> WczytajPrzydzialyKierowcy(Guid idSrodkaTransportu)
    {
      // Results are untracked and have their includes materialized before the context closes, so
      // callers get detached objects and must not rely on lazy loading. The same applies to the
      // other readers below.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.PrzydzialKierowcyLista.AsNoTracking().Where(k => k.IdSrodkaTransportu == idSrodkaTransportu).OrderBy(k => k.OdDnia)
                                               .Include(k => k.UzytkownikST).Include(k => k.UzytkownikST.StanowiskoUST).ToList();

    }

    public List<TowarzystwoUbezpieczeniowe> WczytajTowarzystwaUbezpieczeniowe()
    {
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
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.PolisaLista.AsNoTracking().Where(p => p.IdFirmy == ParametryST.IdFirmy).OrderBy(p => p.Numer)
                              .Include(p => p.RodzajPolisy)
                              .Include(p => p.TowarzystwoUbezpieczeniowe)
                              .Include(p => p.TowarzystwoUbezpieczeniowe.Kontrahent).ToList();
    }

    public List<ElementPolisy> WczytajElementyPolis(Guid idSrodkaTransportu)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.ElementPolisyLista.AsNoTracking().Where(e => e.IdSrodkaTransportu == idSrodkaTransportu).OrderBy(e => e.Polisa.OdDnia)
                              .Include(e => e.Polisa)
                              .Include(e => e.Polisa.RodzajPolisy)
                              .Include(e => e.Polisa.TowarzystwoUbezpieczeniowe)
                              .Include(e => e.Polisa.TowarzystwoUbezpieczeniowe.Kontrahent).ToList();
    }

    public List<RodzajBadania> WczytajRodzajeBadan()
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.RodzajBadaniaLista.AsNoTracking().OrderBy(r => r.Nazwa).ToList();

    }

    public List<BadanieTechniczne> WczytajBadaniaTechniczne(Guid idSrodkaTransportu)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.BadanieTechniczneLista.AsNoTracking().Where(t => t.IdSrodkaTransportu == idSrodkaTransportu).OrderBy(t => t.WazneDoDnia).Include(t => t.RodzajBadania).ToList();
    }

    public List<CelPrzejazdu> WczytajCelePrzejazdow()
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.CelPrzejazduLista.AsNoTracking().Where(c => c.IdFirmy == ParametryST.IdFirmy).OrderBy(c => c.OpisCelu).ToList();
    }

    public List<KartaDrogowa> WczytajKartyDrogowe(Guid idSrodkaTransportu)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.KartaDrogowaLista.AsNoTracking().Where(d => d.IdSrodkaTransportu == idSrodkaTransportu).OrderBy(d => d.DataPrzejazdu)
                                          .Include(d => d.CelPrzejazdu).ToList();

    }

    public void WczytajSzczegolyKartyDrogowej(KartaDrogowa kartaDrogowa)
    {
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
      {
        // Attach lets EF load navigation properties onto an object that came from an untracked
        // query. It throws if the context already tracks an entity with the same key, so it must
        // run before anything else touches the context.
        dbContext.KartaDrogowaLista.Attach(kartaDrogowa);
        // Only missing references are loaded, so values already set on the object are kept. Both
        // loads must finish before the context is disposed, since the entity is detached
        // afterwards.
        if (kartaDrogowa.UzytkownikST == null) dbContext.Entry(kartaDrogowa).Reference(d => d.UzytkownikST).Load();
        if (kartaDrogowa.OrganizacjaMPK == null) dbContext.Entry(kartaDrogowa).Reference(d => d.OrganizacjaMPK).Load();
      }
    }

    public List<RejestrSzkod> WczytajRejestrSzkod(Guid idSrodkaTransportu)
    {
      // Damage records are returned newest first, unlike the other per-vehicle lists, which are
      // oldest first.
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.RejestrSzkodLista.AsNoTracking().Where(z => z.IdSrodkaTransportu == idSrodkaTransportu).OrderByDescending(z => z.DataSzkody).ToList();

    }

    public List<KilometryDlaDzialu> KilometryDlaDzialow(int rok, int miesiac)
    {
      return StoredProc("MGT_KILOMETRY_DLA_DZIALOW",
                      Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                      Parameter("@P_ROK", rok, SqlDbType.Int),
                      Parameter("@P_MIESIAC", miesiac, SqlDbType.Int),
                      Parameter("@P_KONTO_MPK_CEL", true, SqlDbType.Bit))
          .GetList<KilometryDlaDzialu>();
    }

    public RozliczenieKosztowDok WczytajRozliczenieKosztowDok(int rok, int miesiac)
    {
      // Packs year and month into one key matching the RokMiesiac column, e.g. 2023 and 7 give
      // 202307. Month must be 1 to 12 or the key collides with another period.
      int rokMiesiac = rok * 100 + miesiac;
      using (GospodarkaTransportowaDbContext dbContext = DatabaseContext<GospodarkaTransportowaDbContext>())
        return dbContext.RozliczenieKosztowDokLista.AsNoTracking()
               .Where(d => d.IdFirmy == ParametryST.IdFirmy && d.RokMiesiac == rokMiesiac)
               .SingleOrDefault();
    }

    /// <summary>
    /// Reports whether any row of this kind exists for the vehicle.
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
    /// Delegates to the shared generic save on this context. beforeZapis and onException are passed
    /// through unchanged.
    /// </summary>
    public bool Dodaj(object entity, Func<bool> beforeZapis, Action<Exception> onException)
    {
      return Dodaj<GospodarkaTransportowaDbContext>(entity, beforeZapis, onException);
    }

    public bool Edytuj(object entity, Func<bool> beforeZapis, Action<Exception> onException)
    {
      return Edytuj<GospodarkaTransportowaDbContext>(entity, beforeZapis, onException);
    }

    #endregion

  }
}
