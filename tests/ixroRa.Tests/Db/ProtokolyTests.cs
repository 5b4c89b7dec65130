using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Hand-over protocols: approval numbers the protocol and hands its items over; a stale change counter is refused.</summary>
    public class ProtokolyTests
    {
        [Fact]
        public void Zatwierdzenie_NadajeNumerIPrzekazujeElementy_StaryLicznikOdrzucony()
        {
            Guid firma = Guid.NewGuid(), protokol = Guid.NewGuid(), element = Guid.NewGuid(), przyjmujacy = Guid.NewGuid();
            var dal = new Dal(firma);
            Guid stanowisko = Guid.NewGuid();
            Wykonaj("INSERT INTO STANOWISKA (ID_STANOWISKA, NAZWA) VALUES (@p0, 'Magazynier')", stanowisko);
            Wykonaj("INSERT INTO UZYTKOWNICY_ST (ID_UZYTKOWNIKA_ST, ID_UZYTKOWNIKA_ST_PRZODKA, ID_KTH_ALT, ID_STANOWISKA, ID_FIRMY, Imie, Nazwisko)"
                  + " VALUES (@p0, @p0, @p1, @p2, @p3, 'Jan', 'Nowak')", przyjmujacy, Guid.NewGuid(), stanowisko, firma);

            dal.StoredProc("www_WM_PROTOKOLY_BATCH",
                Par("@P_AKCJA", "INSERT", SqlDbType.Char, 6), Par("@P_ID_PROTOKOLU", protokol, SqlDbType.UniqueIdentifier),
                Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier), Par("@P_ID_UZYTKOWNIKA_ST_PRZYJMUJACY", przyjmujacy, SqlDbType.UniqueIdentifier),
                Par("@P_WMP_STATUS", "NZATW", SqlDbType.VarChar, 5), Wyj("@P_WMP_NUMER_PROTOKOLU", SqlDbType.VarChar, 20),
                Par("@P_LP_MODYFIKACJI", 0, SqlDbType.Int), Par("@P_WMP_DATA_PROTOKOLU", new DateTime(2026, 3, 2), SqlDbType.DateTime)).ExecuteNonQuery();
            dal.StoredProc("www_WM_ELEMENTY_PROTOKOLOW_BATCH",
                Par("@P_AKCJA", "INSERT", SqlDbType.NVarChar, 6), Par("@P_ELEMENT_ZE_SLOWNIKA", "T", SqlDbType.Char, 1),
                Par("@P_ID_PROTOKOLU", protokol, SqlDbType.UniqueIdentifier), Par("@P_ID_ZAKUPU", element, SqlDbType.UniqueIdentifier),
                Par("@P_ZT_WYPOSAZENIE", "N", SqlDbType.Char, 1), Par("@P_ZAPIS_DO_BUFORA", "T", SqlDbType.Char, 1)).ExecuteNonQuery();

            var numer = Wyj("@P_WMP_NUMER_PROTOKOLU", SqlDbType.VarChar, 20);
            dal.StoredProc("www_WM_PROTOKOLY_ZMIEN_STATUS",
                Par("@P_ID_PROTOKOLU", protokol, SqlDbType.UniqueIdentifier), Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier),
                Par("@P_WMP_STATUS", "ZATW", SqlDbType.VarChar, 5), numer, Par("@P_LP_MODYFIKACJI", 0, SqlDbType.Int)).ExecuteNonQuery();
            Assert.Equal("PP/1/2026", numer.Value);

            Guid? posiadacz = null;
            dal.StoredProc("www_ELEMENTY_ST_WYBRANE_LISTA", Lista("@P_TAB_ZAKUPY_TRWALE", "dbo.ZAKUPY_TRWALE_LISTA_UDT", "ID_ZAKUPU", element))
               .ReadAll(r => posiadacz = (Guid)r["IdUzytkownikaST"]);
            Assert.Equal(przyjmujacy, posiadacz);

            // the counter is 1 after the approval: an acceptance read before it is refused
            Assert.Throws<SqlException>(() => dal.StoredProc("www_WM_PROTOKOLY_AKCEPTACJA",
                Par("@P_ID_PROTOKOLU", protokol, SqlDbType.UniqueIdentifier), Par("@P_WMP_AKCEPTACJA", "T", SqlDbType.Char, 1),
                Par("@P_LP_MODYFIKACJI", 0, SqlDbType.Int)).ExecuteNonQuery());
            dal.StoredProc("www_WM_PROTOKOLY_AKCEPTACJA",
                Par("@P_ID_PROTOKOLU", protokol, SqlDbType.UniqueIdentifier), Par("@P_WMP_AKCEPTACJA", "T", SqlDbType.Char, 1),
                Par("@P_LP_MODYFIKACJI", 1, SqlDbType.Int)).ExecuteNonQuery();
        }
    }
}
