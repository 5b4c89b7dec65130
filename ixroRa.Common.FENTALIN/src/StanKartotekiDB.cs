/*
 * Implements IStanKartotekiDB. It builds and stores a confirmation of a user's current items,
 * loads a stored confirmation, lists confirmations per user or per organization, and checks a
 * group number through a stored procedure. To create a confirmation, it reads the current state
 * through the injected IStanKartotekiService, stores that state as XML, collects the purchase ids
 * of the matching elements, saves the record with Entity Framework and can send alert mails that a
 * stored procedure returns. Both service properties are filled by ServiceDependencyAttribute
 * injection and are used during creation. Every context is created per call and disposed before
 * returning.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Serialization;
using IOutParameter = ixroRa.Common.Framework.IOutParameter;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiDB : ObiektDB, IStanKartotekiDB
    {
        [ServiceDependencyAttribute]
        public IStanKartotekiService _ServiceStanKartoteki { get; set; }

        [ServiceDependencyAttribute]
        public ISendMailService _ServiceSendMail { get; set; }

        public StanKartotekiDB(ISesjaBazowa sesja)
            : base(sesja)
        {}

        #region IStanKartotekiDB Members

        /// <summary>
        /// Returns the saved confirmation with blad empty. When no purchase id was collected, it
        /// saves nothing and returns null with blad set. A failure while sending alerts goes to the
        /// session error handler and does not change the result.
        /// </summary>
        private PotwierdzenieStanuKartotekiUzytkownika PotwierdzStanKartoteki(Guid idUzytkownikaST, Guid? idUzytkownika, Guid? idUtworzyl, bool alert, out String blad)
        {
            StanKartotekiFiltrEventArgs filtr = new StanKartotekiFiltrEventArgs()
            {
                IdUzytkownikaST = idUzytkownikaST,
                IdUzytkownika = idUzytkownika
            };
            // The clear call runs on the same service just before the read with the new filter.
            _ServiceStanKartoteki.WyczyscStanKartotekiUzytkownika();
            StanKartotekiUzytkownikaIKP stanKartoteki = _ServiceStanKartoteki.OdczytajStanKartotekiUzytkownika(filtr);

            // The full state read above is serialized into DanePotwierdzenia, so the record keeps
            // a complete XML snapshot next to its element list. The record starts with Zeskanowane
            // set to "N" and the local current time.
            PotwierdzenieStanuKartotekiUzytkownika potwierdzenieStanu = new PotwierdzenieStanuKartotekiUzytkownika()
            {
                IdPotwierdzeniaStanu = 0,

                IdUzytkownikaST = idUzytkownikaST,
                DataPotwierdzenia = DateTime.Now,
                Zeskanowane = "N",

                IdUtworzyl = idUtworzyl,
                DanePotwierdzenia = ObslugaXml.ObiektDoXml(stanKartoteki, true)
            };
            // A fixed-asset element counts only when its user equals the confirmed user. A null
            // element user compares unequal through the lifted Guid? comparison, so elements of
            // other users and unassigned elements are skipped.
            foreach (SrodekTrwalyIKP srodekTrwaly in stanKartoteki.SrodkiTrwaleIKP)
            {
                foreach (ElementStIKP element in srodekTrwaly.ElementyST)
                {
                    if (element.IdUzytkownikaST == potwierdzenieStanu.IdUzytkownikaST)
                    {
                        potwierdzenieStanu.Elementy.Add(new PotwierdzenieStanuKartotekiUzytkownikaElement()
                        {
                            IdPotwierdzeniaStanu = 0,

                            IdZakupu = element.IdZakupu
                        });
                    }
                }
            }
            // Every equipment element is added without the user check applied above.
            foreach (ElementWyposazeniaIKP elementWyposazenia in stanKartoteki.ElementyWyposazeniaIKP)
            {
                potwierdzenieStanu.Elementy.Add(new PotwierdzenieStanuKartotekiUzytkownikaElement()
                {
                    IdPotwierdzeniaStanu = 0,

                    IdZakupu = elementWyposazenia.IdZakupu
                });
            }

            // Example: if all asset elements belong to other users and there is no equipment, the
            // list has zero entries, so nothing is written to the database and no mail is sent.
            if (potwierdzenieStanu.Elementy.Count == 0)
            {
                blad = "Nie można zapisać pustego potwierdzenia stanu.";
                return null;
            }

            using (StanKartotekiUzytkownikaDbContext context = Context<StanKartotekiUzytkownikaDbContext>())
            {
                // Before the insert, every earlier confirmation of this user that still holds
                // snapshot XML has it set to null, so only the newest keeps DanePotwierdzenia. One
                // SaveChanges commits both the clearing and the insert.
                context.Potwierdzenia.Where(p => p.IdUzytkownikaST == idUzytkownikaST && p.DanePotwierdzenia != null).ToList().ForEach(p => { p.DanePotwierdzenia = null; });
                context.Potwierdzenia.Add(potwierdzenieStanu);

                context.SaveChanges();
            }

            // Mail goes out only after the save, so a failure here cannot undo the stored
            // confirmation.
            if (alert)
            {
                try
                {
                    IEnumerable<Email> maile = db.StoredProc(
                        "www_WM_POTWIERDZENIE_STANU_KARTOTEKI_ALERT",
                        Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, SqlDbType.UniqueIdentifier)
                        ).GetList<Email>();

                    _ServiceSendMail.Send(maile);
                }
                catch (Exception ex)
                {
                    _Sesja.ObslugaBledu.ObsluzBlad(ex);
                }
            }
            blad = String.Empty;
            return potwierdzenieStanu;
        }

        /// <summary>
        /// Confirms for a chosen user. idUtworzyl defaults to the current ParametryST user, and
        /// ParametryST.IdUzytkownika must have a value or .Value throws. Example: caller A passing
        /// idUzytkownika = A gives idUtworzyl = null and alert = true. Passing B keeps idUtworzyl =
        /// A and alert = false.
        /// </summary>
        PotwierdzenieStanuKartotekiUzytkownika IStanKartotekiDB.PotwierdzStanKartoteki(Guid idUzytkownikaST, Guid? idUzytkownika, out String blad)
        {
            Boolean alert = false;
            Guid? idUtworzyl = ParametryST.IdUzytkownika.Value;
            if (idUzytkownika.HasValue && idUzytkownika.Value == idUtworzyl.Value)
            {
                idUtworzyl = null;
                alert = true;
            }

            return PotwierdzStanKartoteki(idUzytkownikaST, idUzytkownika, idUtworzyl, alert, out blad);
        }

        /// <summary>
        /// Confirms for the session's own user. The ST id comes from the session parameters and
        /// must have a value; idUtworzyl is null and alerts are always sent.
        /// </summary>
        PotwierdzenieStanuKartotekiUzytkownika IStanKartotekiDB.PotwierdzStanKartoteki(out String blad)
        {
            return PotwierdzStanKartoteki(_Sesja.Parametry.IdUzytkownikaST().Value, ParametryST.IdUzytkownika, null, true, out blad);
        }

        /// <summary>
        /// Returns the untracked confirmation with this id, or null when none exists.
        /// SingleOrDefault throws if more than one row matches.
        /// </summary>
        PotwierdzenieStanuKartotekiUzytkownika IStanKartotekiDB.WczytajPotwierdzenieStanuKartoteki(Int64 idPotwierdzeniaStanu)
        {
            using (StanKartotekiUzytkownikaDbContext context = Context<StanKartotekiUzytkownikaDbContext>())
            {
                PotwierdzenieStanuKartotekiUzytkownika potwierdzenieStanu = context.Potwierdzenia
                    .AsNoTracking()
                    .Where(p => p.IdPotwierdzeniaStanu == idPotwierdzeniaStanu)
                    .SingleOrDefault();

                return potwierdzenieStanu;
            }
        }

        /// <summary>
        /// Lists the user's confirmations, newest id first. AsEnumerable moves the mapping into
        /// memory, where the Uzytki and WyroznikTN helpers run. The number is the id as text (42
        /// gives "42"), and the creation date is left empty. Printing shows as available only while
        /// the snapshot is non-blank, which PotwierdzStanKartoteki leaves only on the latest
        /// record.
        /// </summary>
        List<PotwierdzenieStanuKartoteki> IStanKartotekiDB.PotwierdzeniaStanuKartoteki(Guid idUzytkownikaST)
        {
            using (StanKartotekiUzytkownikaDbContext context = Context<StanKartotekiUzytkownikaDbContext>())
            {
                List<PotwierdzenieStanuKartoteki> potwierdzenia = context.Potwierdzenia
                    .AsNoTracking()
                    .Where(p => p.IdUzytkownikaST == idUzytkownikaST)
                    .OrderByDescending(p => p.IdPotwierdzeniaStanu)
                    .AsEnumerable()
                    .Select(p =>
                    {
                        PotwierdzenieStanuKartoteki potwierdzenieStanu = new PotwierdzenieStanuKartoteki();

                        potwierdzenieStanu.Id = p.IdPotwierdzeniaStanu;
                        potwierdzenieStanu.NumerPotwierdzenia = Convert.ToString(p.IdPotwierdzeniaStanu);
                        potwierdzenieStanu.DataUtworzeniaStr = String.Empty;
                        potwierdzenieStanu.DataPotwierdzeniaStr = Uzytki.DateTimeToStr(p.DataPotwierdzenia);
                        potwierdzenieStanu.Zeskanowane = WyroznikTN.ToBool(p.Zeskanowane);
                        potwierdzenieStanu.DostepnyWydruk = !String.IsNullOrWhiteSpace(p.DanePotwierdzenia);

                        return potwierdzenieStanu;
                    }).ToList();
                return potwierdzenia;
            }
        }

        /// <summary>
        /// Lists the organization's confirmations, newest first. The id and creation date are read
        /// with .Value, so a null in either throws. A null confirmation date becomes an empty
        /// string, and printing is always reported as available.
        /// </summary>
        List<PotwierdzenieStanuKartoteki> IStanKartotekiDB.PotwierdzeniaStanuKartotekiPSD(Guid idOrganizacji)
        {
            using (StanKartotekiPsdDbContext context = Context<StanKartotekiPsdDbContext>())
            {
                List<PotwierdzenieStanuKartoteki> potwierdzenia = context.Potwierdzenia
                    .AsNoTracking()
                    .Where(p => p.IdOrganizacji == idOrganizacji)
                    .OrderByDescending(p => p.IdPotwierdzeniaStanuPSD)
                    .AsEnumerable()
                    .Select(p => new
                    {
                        IdPotwierdzeniaStanuPSD = p.IdPotwierdzeniaStanuPSD,
                        NumerPotwierdzenia = p.NumerPotwierdzenia,
                        DataUtworzenia = p.DataUtworzenia,
                        DataPotwierdzenia = p.DataPotwierdzenia,
                        Zeskanowany = p.Zeskanowany
                    })
                    .AsEnumerable()
                    .Select(p =>
                    {
                        PotwierdzenieStanuKartoteki potwierdzenieStanu = new PotwierdzenieStanuKartoteki();

                        potwierdzenieStanu.Id = p.IdPotwierdzeniaStanuPSD.Value;
                        potwierdzenieStanu.NumerPotwierdzenia = p.NumerPotwierdzenia;
                        potwierdzenieStanu.DataUtworzeniaStr = Uzytki.DateTimeToStr(p.DataUtworzenia.Value);
                        potwierdzenieStanu.DataPotwierdzeniaStr = p.DataPotwierdzenia.HasValue ? Uzytki.DateTimeToStr(p.DataPotwierdzenia.Value) : String.Empty;
                        potwierdzenieStanu.Zeskanowane = p.Zeskanowany;
                        potwierdzenieStanu.DostepnyWydruk = true;

                        return potwierdzenieStanu;
                    }).ToList();
                return potwierdzenia;
            }
        }

        Boolean IStanKartotekiDB.IstniejeGrupaSrodkowNaStanie(Guid idUzytkownikaST, String numerGS)
        {
            IOutParameter stNaStanie;

            db.StoredProc("ws_IKP_PRZYDZIAL_SRODKA_GRUPY",
                Parameter("@P_ID_UZYTKOWNIKA_ST", idUzytkownikaST, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_SRODKA", null, SqlDbType.UniqueIdentifier),
                Parameter("@P_NUMER_GS", numerGS, SqlDbType.VarChar, 20),
                Parameter("@P_ST_NA_STANIE_OD", null, SqlDbType.DateTime),
                Parameter("@P_ST_NA_STANIE", null, SqlDbType.Bit, out stNaStanie)
                ).ExecuteNonQuery();

            return (Boolean)stNaStanie.Value;
        }

        #endregion
    }
}
