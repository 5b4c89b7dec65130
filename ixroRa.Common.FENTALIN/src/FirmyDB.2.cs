using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Klasa reprezentująca dostęp do rekordów firmy w bazie danycvh. IdFirmyInt i IdFirmy
	/// się zgadzają z wartościami pochodzącymi z IParametryST
	/// </summary>
	public sealed class FirmyDB : ObiektDB, IFirmyDB
	{
		public FirmyDB() : base() { }
		public FirmyDB(ISesjaBazowa sesja) : base(sesja) { }
		public FirmyDB(ISesjaBazowa sesja, BazaDanych bazaDanych) : base(sesja, bazaDanych) { }


		/// <summary>
		/// Zwraca obiekt reprezentujący pseudo firmę systemową (w starym KS
		/// nazywało się to "<< firma dla wszystkich operacji systemowych >>").
		/// </summary>
		/// <remarks>
		/// Dopóki pracujemy na standardowej konfiguracji z jedną firmą, firma systemowa nie
		/// występuje - wszelkie operacje systemowe wykonywane są na "zwykłej" firmie. Dopiero
		/// przejście na tryb wielofirmowy ujawni konieczność istnienia firmy systemowej -
		/// przykładem zastosowania będą automatyczne rejestracje produkcyjne.
		/// </remarks>
		public Firma FirmaSystemowa()
		{
			// The object is built in memory and never read from the database. IdFirmyInt is 0.
			return new Firma()
			{
				IdFirmy = StaleST.ID_FIRMY_SYSTEM,
				IdFirmyInt = 0,
				IdKontrahenta = StaleST.SYNORIX_KONTRAHENT_ZBIORCZY,
				IdKthAlt = StaleST.ID_KTH_ALT_KONTRAHENT_ZBIORCZY,

				Nazwa = "< FIRMA SYSTEMOWA >",
				Adres = "< BRAK ADRESU >"
			};
		}

		/// <summary>
		/// The login list and the rights tree share one procedure, and trybPracy selects which one
		/// is returned. TFirmy needs a parameterless constructor so that GetList can create the
		/// list.
		/// </summary>
		private TFirmy WczytajFirmyInternal<TFirma, TFirmy>(bool logowanieUST, Guid? idUzytkownika, int trybPracy, Framework.IRowMapper<TFirma> rowMapper)
			where TFirma : class
			where TFirmy : List<TFirma>, new()
		{
			return db.StoredProc("dbo.WWW_S_ORGANIZACJI_LOGUJ_DRZEWO_FIRM", new[] {
				Parameter("@P_LOGOWANIE_UST", logowanieUST.ToChar(), SqlDbType.Char, 1),
				Parameter("@P_ID_UZYTKOWNIKA", idUzytkownika, SqlDbType.UniqueIdentifier),
				Parameter("@P_TRYB_PRACY", trybPracy, SqlDbType.Int)
			}).GetList<TFirma, TFirmy>(rowMapper);
		}

		/// <summary>
		/// Zwraca listę firm potrzebną w procesie logowania.
		/// </summary>
		public Firmy WczytajListeFirmDoLogowania(bool logowanieUST)
		{
			return WczytajFirmyInternal<Firma, Firmy>(logowanieUST, null, 0, new FirmaRowMapper());
		}

		/// <summary>
		/// Zwraca listę firm pozwalającą na utworzenie drzewka w oknie zmiany praw użytkownika.
		/// </summary>
		public Firmy WczytajListeFirmDoZmianyPraw(Guid idUzytkownika)
		{
			// Mode 1 with a user id returns the tree for editing that user's rights. The UST flag
			// is always false here.
			return WczytajFirmyInternal<Firma, Firmy>(false, idUzytkownika, 1, new FirmaRowMapper());
		}

		/// <summary>
		/// Wczytanie rekordu firmy o podanym "kryptonimie"
		/// </summary>
		public Firma WczytajFirme(Guid idFirmy)
		{
			return db.StoredProc("S_FIRM_REKORD",
				Parameter("@P_ID_FIRMY", idFirmy, SqlDbType.UniqueIdentifier)
			).GetItem<Firma>(new FirmaRowMapper());
		}

		/// <summary>
		/// Podstawowy skrót do uzyskania numeru firmy "stosownego do baz danych"
		/// </summary>
		public int IdFirmyInt()
		{
			// This reads the whole company record from the database on every call.
			return WczytajFirme(base.ParametryST.IdFirmy).IdFirmyInt;
		}

		/// <summary>
		/// Pobiera firmy startowe z serwera bazy danych
		/// </summary>
		public FirmySrvDB WczytajFirmySrvDB(bool logowanieUST)
		{
			return WczytajFirmyInternal<FirmaSrvDB, FirmySrvDB>(logowanieUST, null, 0, new FirmaSrvDbRowMapper(BazaDanych));
		}

		/// <summary>
		/// Wczytuje listę firm
		/// </summary>
		public Firmy WczytajListeFirm()
		{
			return db.StoredProc("dbo.www_S_FIRM_LISTA"
			).GetList<Firma, Firmy>(new FirmaRowMapper());
		}

		/// <summary>
		/// Pobranie identyfikatorów firm ze wszystkich baz
		/// </summary>
		public Dictionary<Guid, int> WczytajSlownikIdentyfikatorowFirm()
		{
			var dicSlownikIdentyfikatorowFirm = new Dictionary<Guid, int>();

			// Dictionary.Add throws on a repeated ID_FIRMY, so the procedure must return each
			// company once. NULL in either column fails the casts.
			db.StoredProc("dbo.www_S_FIRM_IDENTYFIKATORY_LISTA"
			).ReadAll(record => { dicSlownikIdentyfikatorowFirm.Add((Guid)record["ID_FIRMY"], (int)record["ID_FIRMY_INT"]); });

			return dicSlownikIdentyfikatorowFirm;
		}


		/// <summary>
		/// Aktualizuje prawa użytkownika do firmy.
		/// </summary>
		public void AktualizujPrawa(Guid idFirmy, Guid idUzytkownika, bool aktywna)
		{
			db.StoredProc("dbo.ws_AKTUALIZUJ_PRAWA_DO_FIRMY",
				Parameter("@P_ID_FIRMY", idFirmy, SqlDbType.UniqueIdentifier),
				Parameter("@P_ID_UZYTKOWNIKA", idUzytkownika, SqlDbType.UniqueIdentifier),
				Parameter("@P_AKTYWNA", aktywna.ToChar(), SqlDbType.Char, 1)
			).ExecuteNonQuery();
		}

		/// <summary>
		/// Sprawdza, ostatni miesiąc naliczenia amortyzacji
		/// </summary>
		public DateTime OstatnieNaliczenieAmortyzacji()
		{
			// ROK and MIESIAC are unboxed as decimal, so any other column type or a NULL throws
			// InvalidCastException. Convert.ToInt32 rounds a fractional value to the nearest even
			// integer.
			var result = db.StoredProc("AMORTYZACJE_OSTATNIE_NALICZENIE",
				Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier)

			).GetItem(record => new { Year = Convert.ToInt32((decimal)record["ROK"]),

				Month = Convert.ToInt32((decimal)record["MIESIAC"]) });

			// The day is always 1, so the result marks a month, not a day. A month outside 1–12 or
			// a year outside the DateTime range throws ArgumentOutOfRangeException.
			return new DateTime(result.Year, result.Month, 1);
		}


	}
}
