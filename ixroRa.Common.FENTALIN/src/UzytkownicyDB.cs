/*
 * Reads and writes user records through stored procedures, using the Parametr, Wykonaj and db
 * members inherited from ObiektDB. The two writes clear ParametryDodatkowe and execute a procedure
 * without reading results. All three read overloads feed one private lookup that sets a single
 * identifier among four parameters, passes DBNull for the rest and expects at most one row. The
 * members are explicit interface implementations, so callers reach them only through
 * IUzytkownicyDB.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using System;
using System.Data.SqlClient;

namespace ixroRa.Common.FENTALIN
{
  public sealed class UzytkownicyDB : ixroRa.Common.Framework.ObiektDB, IUzytkownicyDB
  {
    #region Konstruktory
    public UzytkownicyDB(ixroRa.Common.Framework.ISesjaBazowa sesja)
      : base(sesja)
    {
    }

    public UzytkownicyDB(ixroRa.Common.Framework.ISesjaBazowa sesja, ixroRa.Common.Framework.BazaDanych bazaDanych)
      : base(sesja, bazaDanych)
    {
    }
    #endregion


    #region Implementacja IUzytkownicyDB
    void IUzytkownicyDB.DodajUzytkownika(Guid idFirmy, Guid idUzytkownika, Guid idDrzewa, Guid idKthAltUzytkownika, string login, string imie, string nazwisko, string adresEmail)
    {
      // ParametryDodatkowe is state shared by every call on this object, so each method sets it
      // before running its procedure.
      this.ParametryDodatkowe = null;
      this.Wykonaj("dbo.ws_UZYTK_INSERT",
        this.Parametr("@P_ID_UZYTKOWNIKA", idUzytkownika),
        this.Parametr("@P_LOGIN", login),
        this.Parametr("@P_ID_DRZEWA", idDrzewa),
        this.Parametr("@P_ID_FIRMY", idFirmy),
        this.Parametr("@P_NAZWISKO", nazwisko),
        this.Parametr("@P_IMIE", imie),
        this.Parametr("@P_ADRES_EMAIL", adresEmail),
        this.Parametr("@P_ID_KTH_ALT", idKthAltUzytkownika));
    }

    void IUzytkownicyDB.AktualizujPrawaUzytkownika(Guid idFirmy, Guid idUzytkownika, Guid? idDrzewa)
    {
      this.ParametryDodatkowe = null;
      this.Wykonaj("dbo.ws_AKTUALIZUJ_PRAWA_UZYTKOWNIKA",
        this.Parametr("@P_ID_FIRMY", idFirmy),
        this.Parametr("@P_ID_UZYTKOWNIKA", idUzytkownika),
        this.Parametr("@P_ID_DRZEWA", (idDrzewa.HasValue) ?  (object)idDrzewa.Value : (object)DBNull.Value));
    }

    Uzytkownik OdczytajUzytkownika(object idUzytkownika, object idKthAltUzytkownika, object idKontrahenta, object login)
    {
      // Reads set an empty string here, while the writes set null.
      this.ParametryDodatkowe = string.Empty;

      ixroRa.Common.Framework.SqlCommandWrapper cmd = this.db
        .StoredProc("dbo.www_UZYTK_REKORD",
            this.Parametr("@P_ID_UZYTKOWNIKA", idUzytkownika),
            this.Parametr("@P_ID_KTH_ALT", idKthAltUzytkownika),
            this.Parametr("@P_ID_KONTRAHENTA", idKontrahenta),
            this.Parametr("@P_LOGIN", login));

      Uzytkownik uzytk = null;
      // The first row builds the user and any second row throws, so a non-unique match fails
      // rather than picking one; with no rows the method returns null. ID_KTH_ALT may be NULL in
      // the row, hence AsNullable.
      cmd.ReadAll(record =>
      {
        if (uzytk == null)
          uzytk = new Uzytkownik((Guid)record["ID_UZYTKOWNIKA"], ObiektDB.AsNullable<Guid>(record["ID_KTH_ALT"]), (string)record["LOGIN"], (string)record["IMIE"], (string)record["NAZWISKO"]);
        else
          throw new ApplicationException("Odnaleziono więcej niż jednego użytkownika z podanym identyfikatorem.");
      });

      return uzytk;
    }

    Uzytkownik IUzytkownicyDB.OdczytajUzytkownika(Guid id, bool identyfikatorKontrahenta)
    {
      // With identyfikatorKontrahenta true, id goes to @P_ID_KTH_ALT and @P_ID_UZYTKOWNIKA is
      // DBNull; with false it is the reverse.
      return OdczytajUzytkownika(
        identyfikatorKontrahenta ? DBNull.Value : (object)id,
        identyfikatorKontrahenta ? (object)id : DBNull.Value,
        DBNull.Value,
        DBNull.Value);
    }

    Uzytkownik IUzytkownicyDB.OdczytajUzytkownika(string id, RodzajIdentyfikatoraUzytkownika rodzajIdentyfikatoraUzytkownika)
    {
      // For the two Guid kinds new Guid throws FormatException on a malformed string. Any enum
      // value not listed leaves all four parameters DBNull.
      return OdczytajUzytkownika(
        rodzajIdentyfikatoraUzytkownika == RodzajIdentyfikatoraUzytkownika.IdUzytkownika ? new Guid(id) : (object)DBNull.Value,
        rodzajIdentyfikatoraUzytkownika == RodzajIdentyfikatoraUzytkownika.IdKthAltUzytkownika ? new Guid(id) : (object)DBNull.Value,
        rodzajIdentyfikatoraUzytkownika == RodzajIdentyfikatoraUzytkownika.SynorixUzytkownika ? (object)id : DBNull.Value,
        rodzajIdentyfikatoraUzytkownika == RodzajIdentyfikatoraUzytkownika.LoginUzytkownika ? (object)id : DBNull.Value);
    }

    Uzytkownik IUzytkownicyDB.OdczytajUzytkownika(string login)
    {
      return OdczytajUzytkownika(DBNull.Value, DBNull.Value, DBNull.Value, login);
    }
    #endregion
  }
}
