/*
 * Reads and writes transfer protocol records through stored procedures, scoped to the company and
 * user held in ParametryST. Read paths return one record, a paged and filtered list with a total
 * count, a spreadsheet string, a purchase's protocols, attachments, a settlement report and
 * pending-acceptance alerts. Every create, edit and delete goes through WykonajBatch. It runs the
 * batch procedure, the element writes, an optional change to the approved status and an optional
 * auto-acceptance inside one Wykonaj callback that hands the same transaction to each step. It
 * sends alert mail only after that callback returns. Each write step receives the protocol's
 * modification counter (lpModyfikacji), and the code raises it by one for each later step in the
 * same call.
 */
namespace ixroRa.Common.FENTALIN
{
    using ixroRa.Common.Framework;
    using ixroRa.Common.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// All operations are explicit IProtokolyDB implementations, so callers reach them only through
    /// an IProtokolyDB reference; the private helpers below are shared by those entry points.
    /// </summary>
    public sealed class ProtokolyDB : ObiektDB, IProtokolyDB
    {
        #region Dependency Injection
        /// <summary>
        /// Set by service injection after construction, so it is null until the container fills it.
        /// Used by ZmienStatusProtokoluAlert.
        /// </summary>
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        /// <summary>
        /// Sends the alert mails built in ZmienStatusProtokoluAlert, first the mails without
        /// attachments and then those carrying the protocol PDF.
        /// </summary>
        [ServiceDependency]
        public ISendMailService _ServiceSendMail { get; set; }

        /// <summary>
        /// Writes protocol elements inside the batch transaction. WykonajBatch calls it for insert,
        /// for update and for the ST elements.
        /// </summary>
        [ServiceDependency]
        public IElementyProtokoluDB _ElementyProtokoluDB { get; set; }
        #endregion

        #region Constructors
        public ProtokolyDB()
        { }

        /// <summary>
        /// The session goes to the base class; this class later reaches it as _Sesja for the PDF
        /// report service and for error handling in alerts.
        /// </summary>
        public ProtokolyDB(ISesjaBazowa sesja)
            : base(sesja)
        { }
        #endregion

        #region IProtokolyDB Members
        /// <summary>
        /// Looks up one protocol by id, limited to the logged-in company, and maps the row with
        /// ProtokolRowMapper.
        /// </summary>
        Protokol IProtokolyDB.WczytajProtokol(Guid idProtokolu)
        {
            return db.StoredProc("www_WM_PROTOKOLY_REKORD",
                Parameter("@P_ID_PROTOKOLU", idProtokolu, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier))
              .GetItem(new ProtokolRowMapper());
        }

        /// <summary>
        /// Returns one page of protocols matching the filter and reports, through the out
        /// parameter, the total row count the procedure puts on every row.
        /// </summary>
        Protokoly IProtokolyDB.WczytajListeProtokolow(ProtokolyFiltrEventArgs e, string sortColumns, int startRowIndex, int maximumRows, out int iloscWszystkichProtokolow)
        {
            #region Chceck
            // The list procedure requires the user's alternate id (IdKthAltUzytkownika), which is
            // read later with .Value, so a user without one fails here before any database call.
            if (ParametryST.IdKthAltUzytkownika == null)
            {
                throw new ApplicationException(Komunikaty.ZALOGOWANY_UZYTKOWNIK_NIE_MA_POWIAZANIA_Z_SYNORIX);
            }
            #endregion

            #region Filtry
            // Turns the acceptance filter into the one-character marker the procedure expects.
            // "All" becomes '*' and the other cases use ZnacznikAkceptacjiProtokolu; an enum value
            // with no case throws instead of querying.
            Char filtrAkceptacjaProtokolu;
            switch (e.AkceptacjaProtokolu)
            {
                case EnumAkceptacjaProtokoluFiltr.eapWszystkie:
                    filtrAkceptacjaProtokolu = '*';
                    break;
                case EnumAkceptacjaProtokoluFiltr.eapAkceptacja:
                    filtrAkceptacjaProtokolu = ZnacznikAkceptacjiProtokolu.ToChar(EnumAkceptacjaProtokolu.Akceptacja);
                    break;
                case EnumAkceptacjaProtokoluFiltr.eapBrakAkceptacji:
                    filtrAkceptacjaProtokolu = ZnacznikAkceptacjiProtokolu.ToChar(EnumAkceptacjaProtokolu.BrakAkceptacji);
                    break;
                case EnumAkceptacjaProtokoluFiltr.eapNiePodlegajaceAkceptacji:
                    filtrAkceptacjaProtokolu = ZnacznikAkceptacjiProtokolu.ToChar(EnumAkceptacjaProtokolu.NiePodlegaAkceptacji);
                    break;
                case EnumAkceptacjaProtokoluFiltr.eapOdrzucone:
                    filtrAkceptacjaProtokolu = ZnacznikAkceptacjiProtokolu.ToChar(EnumAkceptacjaProtokolu.Odrzucony);
                    break;
                default:
                    throw new ApplicationException("Nieobsługiwany filtr akceptacji protokołu.");
            }

            // Status filter codes 1, 2 and 3 select approved, not approved and cancelled. Any
            // other code, such as 0, sends DBNull.
            Object filtrStatusProtokolu;
            switch (e.FiltrStatusProtokolu)
            {
                case 1:
                    filtrStatusProtokolu = StaleST.STATUS_DOKUMENTU_ZATW;
                    break;
                case 2:
                    filtrStatusProtokolu = StaleST.STATUS_DOKUMENTU_NZATW;
                    break;
                case 3:
                    filtrStatusProtokolu = StaleST.STATUS_DOKUMENTU_ANUL;
                    break;
                default:
                    filtrStatusProtokolu = System.DBNull.Value;
                    break;
            }

            // Tri-state filters: 0 gives null, 1 gives true and any other value gives false, so 2
            // (or 7) both mean false. WyroznikTN.ToDbChar then converts the result for the
            // procedure.
            bool? filtrStatusDruku = (e.FiltrStatusDruku == 0 ? (bool?)null : (e.FiltrStatusDruku == 1 ? true : false));
            bool? filtrStatusSkanu = (e.FiltrStatusSkanu == 0 ? (bool?)null : (e.FiltrStatusSkanu == 1 ? true : false));
            #endregion

            // Captured by the row lambda below, because the total arrives as a column on each row
            // rather than as a separate result.
            int iloscWMP = 0;
            ProtokolRowMapper protokolRowMapper = new ProtokolRowMapper();
            // Optional ids and dates are coalesced to DBNull so that a missing value reaches SQL
            // as NULL. @P_ID_RODZAJU_DOK_ST is always sent as NULL from here.
            Protokoly items = db.StoredProc("dbo.www_WM_PROTOKOLY_LISTA",
                Parametr("@P_ID_FIRMY", ParametryST.IdFirmy),
                Parametr("@P_ID_KTH_ALT_UZYTKOWNIKA", ParametryST.IdKthAltUzytkownika.Value),
                Parametr("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika),
                Parametr("@P_ID_WIRTUALNEGO_MAGAZYNU", e.IdWirtualnegoMagazynu),
                Parametr("@P_ID_UZYTKOWNIKA_ST", e.IdUzytkownikaST),
                Parametr("@P_ID_GRUPY", e.IdGrupy),
                Parametr("@P_ID_RODZAJU", e.IdRodzaju),
                Parametr("@P_ID_ORGANIZACJI_LOK_PRZEKAZUJACY", e.IdOrganizacjiLokPrzek ?? (object)System.DBNull.Value),
                Parametr("@P_ID_ORGANIZACJI_LOK_PRZYJMUJACY", e.IdOrganizacjiLokPrzyj ?? (object)System.DBNull.Value),
                Parametr("@P_UWZGLEDNIAJ_PODRZEDNE_LOK", WyroznikTN.ToChar(e.UwzgledniajPodrzedneLok)),
                Parametr("@P_FILTR_WM_UST_UZYTK_ZALOG", e.FiltrWMUStUzytkZalog),
                Parametr("@P_FILTR_DOK_ST", e.FiltrDokST),
                Parametr("@P_FILTR_ROZLICZ", e.FiltrRozlicz),
                Parametr("@P_OD_DATY_PROTOKOLU", e.OdDatyProtokolu ?? (Object)System.DBNull.Value),
                Parametr("@P_DO_DATY_PROTOKOLU", e.DoDatyProtokolu ?? (Object)System.DBNull.Value),
                Parametr("@P_ID_RODZAJU_DOK_ST", System.DBNull.Value),
                Parametr("@P_WMP_AKCEPTACJA", filtrAkceptacjaProtokolu),
                Parametr("@P_WMP_NUMER_PROTOKOLU", e.NumerProtokolu),
                Parametr("@P_WMP_STATUS", filtrStatusProtokolu),
                Parametr("@P_WMP_WYDRUKOWANY", WyroznikTN.ToDbChar(filtrStatusDruku)),
                Parametr("@P_WMP_ZESKANOWANY", WyroznikTN.ToDbChar(filtrStatusSkanu)),
                Parametr("@P_SORT_COLUMNS", sortColumns),
                Parametr("@P_START_ROW_INDEX", startRowIndex),
                Parametr("@P_MAXIMUM_ROWS", maximumRows),
                Parametr("@P_LOK_PRZYJMUJACY_PSD", e.LokPrzyjmujacyPSD ?? (Object)System.DBNull.Value),
                Parametr("@P_ID_ZADANIA", e.IdZadania),
                Parametr("@P_ID_DOKUMENTU_INWENT", e.IdDokumentuInwent),
                Parametr("@P_FILTR_UTWORZYL_PRZEKAZAL_PRZYJAL", e.FiltrUtworzylPrzekazalPrzyjal)
            )
            .GetList<Protokol, Protokoly>(@record =>
            {
                // Every row carries WMP_ILOSC, and each row overwrites the value, so the last row
                // read sets the total. With no rows the total stays 0. The direct (int) cast
                // throws if the column is not an int.
                iloscWMP = (int)@record["WMP_ILOSC"];
                return protokolRowMapper.MapRow(@record);
            });
            // Assigned only after GetList has read all rows, so the out value reflects the whole
            // result.
            iloscWszystkichProtokolow = iloscWMP;

            return items;
        }

        /// <summary>
        /// Generuje arkusz z wszystkimi protokołami
        /// </summary>
        string IProtokolyDB.WczytajListeProtokolowXls(Protokoly protokoly)
        {
            // ObslugaXls gathers rows through its DodajWiersze callback, which ReadAll calls for
            // the result, and UtworzDokument then builds the sheet as a string. The two calls must
            // run in that order.
            ObslugaXls obslugaXls = new ObslugaXls();

            // The given protocols go to the procedure as a table-valued parameter of type
            // dbo.WM_PROTOKOLY_LISTA_UDT, so the sheet covers exactly the rows passed in.
            db.StoredProc("www_WM_PROTOKOLY_LISTA_XLS",
                          Parameter("@P_TAB_WM_PROTOKOLY", protokoly, "dbo.WM_PROTOKOLY_LISTA_UDT"))
              .ReadAll(obslugaXls.DodajWiersze);

            return obslugaXls.UtworzDokument();

        }

        /// <summary>
        /// Returns the protocols linked to one purchase as a DataTable, exposed as IListSource for
        /// data binding.
        /// </summary>
        System.ComponentModel.IListSource IProtokolyDB.WczytajListeProtokolowElementu(Guid idZakupu)
        {
            return db.StoredProc("WM_ELEMENTY_ST_PROTOKOLY_LISTA",
                Parameter("@P_ID_ZAKUPU", idZakupu, System.Data.SqlDbType.UniqueIdentifier))
              .GetDataTable();
        }
        /// <summary>
        /// Shared write path. akcja selects insert, update or delete in the batch procedure and in
        /// the element handling. The optional idUzytkownika and idKthAltUzytkownika override the
        /// session identity for every step in the call.
        /// </summary>
        private void WykonajBatch(string akcja, Guid idProtokolu, Guid? idKonfiguracjiProtokolu, DateTime? dataProtokolu, Guid? idUzytkownikaStPrzekazujacy, Guid? idUzytkownikaStPrzyjmujacy, Guid? idWirtualnegoMagazynuPrzekazujacy, Guid? idWirtualnegoMagazynuPrzyjmujacy, Guid? idOrganizacjiLokPrzekazujacy, Guid? idOrganizacjiLokPrzyjmujacy, String przekazujacyNazwisko, String przekazujacyImie, String przekazujacySYNORIX, String przyjmujacyNazwisko, String przyjmujacyImie, String przyjmujacySYNORIX, String status, String opis, Guid? idDostawy, Int32 idKomisji, Int32 lpModyfikacji,
            ElementyProtokolu elementyProtokolu, ElementyProtokolu elementyStProtokolu, Boolean zatwierdzProtokol, Boolean autoAkceptacja, EnumSystemDravodor? utworzylSystem, Guid? idUzytkownika = null, Guid? idKthAltUzytkownika = null)
        {
            #region Check
            // Checked even when idKthAltUzytkownika is supplied, because the fallback below reads
            // ParametryST.IdKthAltUzytkownika.Value.
            if (ParametryST.IdKthAltUzytkownika == null)
            {
                throw new ApplicationException(Komunikaty.ZALOGOWANY_UZYTKOWNIK_NIE_MA_POWIAZANIA_Z_SYNORIX);
            }
            #endregion

            const String spProtokolBatchName = "www_WM_PROTOKOLY_BATCH";
            ixroRa.Common.Framework.IOutParameter numerProtokoluOut;
            // The protocol number is bound as a VarChar(20) output parameter that starts as null.
            var parameterWMP_NUMER_PROTOKOLU = Parameter("@P_WMP_NUMER_PROTOKOLU", null, System.Data.SqlDbType.VarChar, 20, out numerProtokoluOut);
            // UtworzSP only builds the command. It runs first inside the transaction callback
            // below, so it runs together with the element and status steps.
            var spProtokolBatch = UtworzSP(spProtokolBatchName,
                Parameter("@P_AKCJA", akcja, System.Data.SqlDbType.Char, 6),
                Parameter("@P_ID_PROTOKOLU", idProtokolu, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KONFIGURACJI_PROTOKOLU", idKonfiguracjiProtokolu, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA_ST_PRZEKAZUJACY", idUzytkownikaStPrzekazujacy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA_ST_PRZYJMUJACY", idUzytkownikaStPrzyjmujacy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_WIRTUALNEGO_MAGAZYNU_PRZEKAZUJACY", idWirtualnegoMagazynuPrzekazujacy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_WIRTUALNEGO_MAGAZYNU_PRZYJMUJACY", idWirtualnegoMagazynuPrzyjmujacy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_ORGANIZACJI_LOK_PRZEKAZUJACY", idOrganizacjiLokPrzekazujacy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_ORGANIZACJI_LOK_PRZYJMUJACY", idOrganizacjiLokPrzyjmujacy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_DOSTAWY", idDostawy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KOMISJI", idKomisji, System.Data.SqlDbType.Int),
                Parameter("@P_WMP_PRZEKAZUJACY_NAZWISKO", przekazujacyNazwisko, System.Data.SqlDbType.VarChar, 30),
                Parameter("@P_WMP_PRZEKAZUJACY_IMIE", przekazujacyImie, System.Data.SqlDbType.VarChar, 20),
                Parameter("@P_WMP_PRZEKAZUJACY_SYNORIX", przekazujacySYNORIX, System.Data.SqlDbType.VarChar, 100),
                Parameter("@P_WMP_PRZYJMUJACY_NAZWISKO", przyjmujacyNazwisko, System.Data.SqlDbType.VarChar, 30),
                Parameter("@P_WMP_PRZYJMUJACY_IMIE", przyjmujacyImie, System.Data.SqlDbType.VarChar, 20),
                Parameter("@P_WMP_PRZYJMUJACY_SYNORIX", przyjmujacySYNORIX, System.Data.SqlDbType.VarChar, 100),
                parameterWMP_NUMER_PROTOKOLU,
                Parameter("@P_WMP_STATUS", status, System.Data.SqlDbType.VarChar, 5),
                Parameter("@P_WMP_OPIS", opis, System.Data.SqlDbType.VarChar, 256),
                Parameter("@P_WMP_SYSTEM", utworzylSystem == null ? (Char?)null : SystemDravodor.Znacznik(utworzylSystem.Value), System.Data.SqlDbType.Char, 1),
                Parameter("@P_ID_UZYTKOWNIKA", idUzytkownika ?? ParametryST.IdUzytkownika, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KTH_ALT_UZYTKOWNIKA", idKthAltUzytkownika ?? ParametryST.IdKthAltUzytkownika.Value, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_LP_MODYFIKACJI", lpModyfikacji, System.Data.SqlDbType.Int),
                Parameter("@P_WMP_DATA_PROTOKOLU", dataProtokolu, System.Data.SqlDbType.DateTime));

            // The callback receives the transaction, and every step inside it passes that
            // transaction on, so the batch, the elements, the status change and the acceptance run
            // on one transaction.
            Wykonaj(transakcja =>
            {
                // The batch runs before the elements so that, on insert, the protocol row exists
                // when its elements are added.
                Wykonaj(transakcja, spProtokolBatch);

                // On insert all elements are added. On update only elements whose
                // ObslugaDodatkowychDanych is not Brak are edited and the rest are skipped. On
                // delete no branch writes elements.
                if (elementyProtokolu != null)
                {
                    if (akcja == Stale.STR_INSERT)
                    {
                        this._ElementyProtokoluDB.DodajElementy(elementyProtokolu, idUzytkownika, idKthAltUzytkownika, transakcja);
                    }
                    else if (akcja == Stale.STR_UPDATE)
                    {
                        foreach (ElementProtokolu element in elementyProtokolu)
                        {
                            if (element.ObslugaDodatkowychDanych(this.ParametryST.IdFirmy) == ElementProtokoluDodatkoweDane.Brak)
                            {
                                continue;
                            }

                            this._ElementyProtokoluDB.EdytujElement(element, transakcja);
                        }
                    }
                }

                // ST elements are added for any action whenever the list is given. Of the callers
                // shown, only DodajProtokol passes one.
                if (elementyStProtokolu != null)
                {
                    this._ElementyProtokoluDB.DodajElementyST(elementyStProtokolu, idUzytkownika, idKthAltUzytkownika, transakcja);
                }

                // Approval follows the batch, so its counter is one higher: 0 on insert, and on
                // update lpModyfikacji + 1 (for example 4 becomes 5). The alert flag is false
                // because the single alert is sent after the transaction.
                if (zatwierdzProtokol)
                {
                    String nrProtokolu = String.Empty;
                    this.ZmienStatusProtokoluInternal(transakcja, idProtokolu, StaleST.STATUS_DOKUMENTU_ZATW, ref nrProtokolu, akcja == Stale.STR_INSERT ? 0 : lpModyfikacji + 1, false, idUzytkownika, idKthAltUzytkownika);

                    if (autoAkceptacja)
                    {
                        // The acceptance comes after the status change, so it uses the next
                        // counter value. Insert uses 1; an update from 4 uses 6 (4 for the batch,
                        // 5 for the status change). If no source system was given, acceptance is
                        // recorded as ixroRa.
                        this.AkceptujOdrzucProtokol(transakcja, idProtokolu, (akcja == Stale.STR_INSERT ? 1 : lpModyfikacji + 2), EnumAkceptacjaProtokolu.Akceptacja, String.Empty, null, utworzylSystem ?? EnumSystemDravodor.ixroRa, false, idUzytkownika, idKthAltUzytkownika);
                    }
                }
            });

            // Runs after Wykonaj has returned. Mode 1 tells the alert procedure the protocol was
            // also accepted, and mode 0 means approval only.
            if (zatwierdzProtokol)
            {
                ZmienStatusProtokoluAlert(autoAkceptacja ? 1 : 0, idProtokolu, string.Empty);
            }
        }

        /// <summary>
        /// A new protocol starts as not approved, with commission 0 and counter 0. It reaches
        /// approved only when zatwierdzProtokol asks for it.
        /// </summary>
        void IProtokolyDB.DodajProtokol(Protokol protokol, Guid idKonfiguracjiProtokolu, DateTime? dataProtokolu, Guid? idDostawy, ElementyProtokolu elementyProtokolu, ElementyProtokolu elementyStProtokolu, Boolean zatwierdzProtokol, String opis, EnumSystemDravodor systemDravodor, Guid? idUzytkownika, Guid? idKthAltUzytkownika, Boolean autoAkceptacja)
        {
            // systemDravodor is never null here, so both the batch marker and any auto-acceptance
            // record the caller's system.
            WykonajBatch(  Stale.STR_INSERT,
                           protokol.IdProtokolu,
                           idKonfiguracjiProtokolu,
                           dataProtokolu,
                           protokol.IdUzytkownikaStPrzek,
                           protokol.IdUzytkownikaStPrzyj,
                           protokol.IdWirtualnegoMagazynuPrzek,
                           protokol.IdWirtualnegoMagazynuPrzyj,
                           protokol.IdOrganizacjiLokPrzek,
                           protokol.IdOrganizacjiLokPrzyj,
                           protokol.NazwiskoUzytkownikaPrzek,
                           protokol.ImieUzytkownikaPrzek,
                           protokol.SYNORIXUzytkownikaPrzek,
                           protokol.NazwiskoUzytkownikaPrzyj,
                           protokol.ImieUzytkownikaPrzyj,
                           protokol.SYNORIXUzytkownikaPrzyj,
                           StaleST.STATUS_DOKUMENTU_NZATW,
                           opis,
                           idDostawy,
                           0,
                           0,
                           elementyProtokolu,
                           elementyStProtokolu,
                           zatwierdzProtokol,
                           autoAkceptacja,
                           systemDravodor,
                           idUzytkownika,
                           idKthAltUzytkownika);
        }

        /// <summary>
        /// Edit sends no configuration, user, warehouse, organisation or delivery ids (all null).
        /// It keeps the protocol's own status, commission and counter, adds no ST elements and
        /// sends a null system marker.
        /// </summary>
        void IProtokolyDB.EdytujProtokol(Protokol protokol, ElementyProtokolu elementyProtokolu, Boolean zatwierdzProtokol, Boolean autoAkceptacja)
        {
            WykonajBatch(Stale.STR_UPDATE,
                protokol.IdProtokolu,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                protokol.NazwiskoUzytkownikaPrzek,
                protokol.ImieUzytkownikaPrzek,
                protokol.SYNORIXUzytkownikaPrzek,
                protokol.NazwiskoUzytkownikaPrzyj,
                protokol.ImieUzytkownikaPrzyj,
                protokol.SYNORIXUzytkownikaPrzyj,
                protokol.Status,
                protokol.Opis,
                null,
                protokol.IdKomisji,
                protokol.LpModyfikacji,
                elementyProtokolu,
                null,
                zatwierdzProtokol,
                autoAkceptacja,
                null);
        }

        /// <summary>
        /// Delete marks the protocol cancelled with the current counter. It sends no elements and
        /// requests neither approval nor acceptance, so no alert follows.
        /// </summary>
        void IProtokolyDB.UsunProtokol(Protokol protokol)
        {
            WykonajBatch(Stale.STR_DELETE,
                protokol.IdProtokolu,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                StaleST.STATUS_DOKUMENTU_ANUL,
                String.Empty,
                null,
                0,
                protokol.LpModyfikacji,
                null,
                null,
                false,
                false,
                null);
        }

        /// <summary>
        /// The transaction may be null when a public method calls this outside a batch. nrProtokolu
        /// goes in as the current number and comes back with whatever the procedure returns in the
        /// output parameter.
        /// </summary>
        private void ZmienStatusProtokoluInternal(SqlTransaction transakcja, Guid idProtokolu, string status, ref string nrProtokolu, Int32 lpModyfikacji, Boolean alert, Guid? idUzytkownika = null, Guid? idKthAltUzytkownika = null)
        {
            #region Check
            if (ParametryST.IdKthAltUzytkownika == null)
            {
                throw new ApplicationException(Komunikaty.ZALOGOWANY_UZYTKOWNIK_NIE_MA_POWIAZANIA_Z_SYNORIX);
            }
            #endregion

            ixroRa.Common.Framework.IOutParameter numerProtokoluOut;
            SqlCommand zmienStatus = UtworzSP("www_WM_PROTOKOLY_ZMIEN_STATUS",
                Parameter("@P_ID_PROTOKOLU", idProtokolu, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA", idUzytkownika ?? ParametryST.IdUzytkownika, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KTH_ALT_UZYTKOWNIKA", idKthAltUzytkownika ?? ParametryST.IdKthAltUzytkownika.Value, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_WMP_STATUS", status, System.Data.SqlDbType.VarChar, 5),
                Parameter("@P_WMP_NUMER_PROTOKOLU", nrProtokolu, System.Data.SqlDbType.VarChar, 20, out numerProtokoluOut),
                Parameter("@P_LP_MODYFIKACJI", lpModyfikacji, System.Data.SqlDbType.Int)
            );
            Wykonaj(transakcja, zmienStatus);
            // Read only after execution, because output parameters are filled when the command
            // completes.
            nrProtokolu = (String)numerProtokoluOut.Value;

            // Mail is sent only when the caller asks for it and the new status is approved, using
            // mode 0. Batch calls pass false and alert afterwards instead.
            if (alert && status == StaleST.STATUS_DOKUMENTU_ZATW)
            {
                ZmienStatusProtokoluAlert(0, idProtokolu, string.Empty);
            }
        }

        /// <summary>
        /// Uses the protocol's current number and counter and copies the number assigned by the
        /// database back onto the object.
        /// </summary>
        void IProtokolyDB.ZmienStatusProtokolu(Protokol protokol, String status, Boolean alert)
        {
            String nrProtokolu = protokol.NumerProtokolu;
            ZmienStatusProtokoluInternal(null, protokol.IdProtokolu, status, ref nrProtokolu, protokol.LpModyfikacji, alert);
            protokol.NumerProtokolu = nrProtokolu;
        }

        /// <summary>
        /// trybPracy matches the callers: 0 for approval, 1 for acceptance (or approval with
        /// auto-acceptance), 2 for rejection. uwagi carries the rejection remarks into the mail.
        /// </summary>
        private void ZmienStatusProtokoluAlert(int trybPracy, Guid idProtokolu, string uwagi)
        {
            var cmdAlert = db.StoredProc("www_WM_PROTOKOLY_ZMIEN_STATUS_ALERT",
                Parameter("@P_TRYB_PRACY", trybPracy, System.Data.SqlDbType.Int),
                Parameter("@P_ID_PROTOKOLU", idProtokolu, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_UWAGI", uwagi, System.Data.SqlDbType.VarChar, 256));
            // Reading and sending happen inside the try, so a mail or PDF failure goes to the
            // session's error handler and does not reach the caller. The status change has already
            // been written by then.
            try
            {
                List<Email> listEmail = cmdAlert.GetList<Email>();

                // The rows are split by their Pliki flag: mails without files go out first, and
                // the rest get the protocol PDF.
                var items = listEmail.Where(e => e.Pliki == false);
                var itemsWithFile = listEmail.Where(e => e.Pliki == true);

                _ServiceSendMail.Send(items);

                if (itemsWithFile.Any())
                {
                    // The PDF is built once, only when at least one mail needs it, and the same
                    // attachment is assigned to every such mail.
                    var pdf = ((IRaportXtraService)new RaportXtraService(_Sesja, new RaportProtokolParametryWejsciowe(idProtokolu))).UtworzZalacznikPDF();
                    foreach (Email email in itemsWithFile)
                    {
                        email.Attachments = new[] { pdf };
                    }

                    _ServiceSendMail.Send(itemsWithFile);
                }
            }
            catch (Exception ex)
            {
                this._Sesja.ObslugaBledu.ObsluzBlad(ex);
            }
        }

        /// <summary>
        /// The acceptance marker and the source system are each sent as one character. A null
        /// transaction runs the command outside any batch.
        /// </summary>
        private void AkceptujOdrzucProtokol(SqlTransaction transakcja, Guid idProtokolu, Int32 lpModyfikacji, EnumAkceptacjaProtokolu statusAkceptacji, String uwagi, Guid? idOrganizacjiAkceptacji, EnumSystemDravodor akceptujeSystem, Boolean alert, Guid? idUzytkownika = null, Guid? idKthAltUzytkownika = null)
        {
            #region Check
            if (ParametryST.IdKthAltUzytkownika == null)
            {
                throw new ApplicationException(Komunikaty.ZALOGOWANY_UZYTKOWNIK_NIE_MA_POWIAZANIA_Z_SYNORIX);
            }
            #endregion

            SqlCommand akceptacja = UtworzSP("www_WM_PROTOKOLY_AKCEPTACJA",
                Parameter("@P_ID_PROTOKOLU", idProtokolu, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA", idUzytkownika ?? ParametryST.IdUzytkownika, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KTH_ALT_UZYTKOWNIKA", idKthAltUzytkownika ?? ParametryST.IdKthAltUzytkownika.Value, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_ORGANIZACJI_LOK", idOrganizacjiAkceptacji, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_WMP_AKCEPTACJA", ZnacznikAkceptacjiProtokolu.ToChar(statusAkceptacji), System.Data.SqlDbType.Char, 1),
                Parameter("@P_WMP_UWAGI", uwagi, System.Data.SqlDbType.VarChar, 256),
                Parameter("@P_WMP_SYSTEM", SystemDravodor.Znacznik(akceptujeSystem), System.Data.SqlDbType.Char, 1),
                Parameter("@P_LP_MODYFIKACJI", lpModyfikacji, System.Data.SqlDbType.Int)
            );
            Wykonaj(transakcja, akceptacja);

            if (alert)
            {
                // Only acceptance (mode 1) and rejection (mode 2) send mail; other acceptance
                // states write the record without an alert.
                if (statusAkceptacji == EnumAkceptacjaProtokolu.Akceptacja || statusAkceptacji == EnumAkceptacjaProtokolu.Odrzucony)
                {
                    ZmienStatusProtokoluAlert(statusAkceptacji == EnumAkceptacjaProtokolu.Akceptacja ? 1 : 2, idProtokolu, uwagi);
                }
            }
        }

        /// <summary>
        /// Accepts outside any transaction with the protocol's current counter and no remarks, and
        /// sends the acceptance alert.
        /// </summary>
        void IProtokolyDB.AkceptujProtokol(Protokol protokol, Guid? idOrganizacjiAkceptacji, EnumSystemDravodor akceptujeSystem)
        {
            AkceptujOdrzucProtokol(null, protokol.IdProtokolu, protokol.LpModyfikacji, EnumAkceptacjaProtokolu.Akceptacja, String.Empty, idOrganizacjiAkceptacji, akceptujeSystem, true);
        }

        void IProtokolyDB.OdrzucProtokol(Protokol protokol, String uwagi)
        {
            // Rejection always records the ixroRa system and no organisation. The remarks go both
            // to the protocol and to the alert mail.
            AkceptujOdrzucProtokol(null, protokol.IdProtokolu, protokol.LpModyfikacji, EnumAkceptacjaProtokolu.Odrzucony, uwagi, null, EnumSystemDravodor.ixroRa, true);
        }

        /// <summary>
        /// Returns the procedure's scalar result (first column of the first row) cast to string.
        /// </summary>
        String IProtokolyDB.ZalacznikiDoProtokolu(Guid idProtokolu)
        {
            return (String)db.StoredProc("dbo.www_WM_PROTOKOLY_ZALACZNIKI",
                Parametr("@P_ID_PROTOKOLU", idProtokolu))
                .ExecuteScalar();
        }

        /// <summary>
        /// Writes the printed and scanned flags in one call. Each flag goes through
        /// WyroznikTN.ToDbChar, so a null flag is sent as that method's null value.
        /// </summary>
        private void ZapiszDrukSkan(Guid idProtokolu, Boolean? statusDruku, Boolean? statusSkanu)
        {
            db.StoredProc("www_WM_PROTOKOLY_ZAPISZ_DRUK_SKAN",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_PROTOKOLU", idProtokolu, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_WMP_WYDRUKOWANY", WyroznikTN.ToDbChar(statusDruku), System.Data.SqlDbType.Char, 1),
                Parameter("@P_WMP_ZESKANOWANY", WyroznikTN.ToDbChar(statusSkanu), System.Data.SqlDbType.Char, 1)
            )
            .ExecuteNonQuery();
        }

        /// <summary>
        /// Sets only the printed flag to true; the scan flag is passed as null.
        /// </summary>
        void IProtokolyDB.OznaczJakoWydrukowany(Guid idProtokolu)
        {
            this.ZapiszDrukSkan(idProtokolu, true, null);
        }

        /// <summary>
        /// Sets only the printed flag to false; the scan flag is passed as null.
        /// </summary>
        void IProtokolyDB.OznaczJakoNiewydrukowany(Guid idProtokolu)
        {
            this.ZapiszDrukSkan(idProtokolu, false, null);
        }

        /// <summary>
        /// Sets only the scan flag; the printed flag is passed as null.
        /// </summary>
        void IProtokolyDB.ZapiszStatusSkanu(Guid idProtokolu, bool statusSkanu)
        {
            this.ZapiszDrukSkan(idProtokolu, null, statusSkanu);
        }

        void IProtokolyDB.AktualizujSYNORIX(Protokol protokol)
        {
            db.StoredProc("WM_PROTOKOLY_AKTUALIZUJ_SYNORIX",
                Parameter("@P_ID_PROTOKOLU", protokol.IdProtokolu, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_KONTRAHENTA", protokol.SYNORIXUzytkownikaPrzyj, System.Data.SqlDbType.VarChar, 100)
            )
            .ExecuteNonQuery();
        }

        /// <summary>
        /// Report for the company over the given date range. The elementy flag is sent as a
        /// one-character marker from WyroznikTN.ToChar.
        /// </summary>
        IListSource IProtokolyDB.RaportProtokolyRozliczenie(Boolean elementy, DateTime dataProtokoluOd, DateTime dataProtokoluDo)
        {
            return db.StoredProc("RAPORT_PROTOKOLY_ROZLICZENIE",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
                Parameter("@P_POKAZ_ELEMENTY", WyroznikTN.ToChar(elementy), System.Data.SqlDbType.Char, 1),
                Parameter("@P_DATA_PROTOKOLU_OD", dataProtokoluOd, System.Data.SqlDbType.DateTime),
                Parameter("@P_DATA_PROTOKOLU_DO", dataProtokoluDo, System.Data.SqlDbType.DateTime))
              .GetDataTable();
        }

        /// <summary>
        /// The return type depends on export: a DataTable when exporting, otherwise a
        /// List&lt;Email&gt;, so callers must cast to the matching type.
        /// </summary>
        Object IProtokolyDB.AlertyProtokolyDoAkceptacji(Boolean export)
        {
            var cmdAlerty = db.StoredProc("WM_ALERTY_PROTOKOLY_DO_AKCEPTACJI",
                Parameter("@P_ID_FIRMY", this.ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier));

            if (export)
            {
                return cmdAlerty.GetDataTable();
            }

            return cmdAlerty.GetList<Email>();
        }

        #endregion
    }
}
