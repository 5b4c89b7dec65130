using System;
using System.Data;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>SYNORIX contractors: an address keeps the street line, post code and city text that the contractor screens read.</summary>
    public class KontrahenciTests
    {
        [Fact]
        public void AdresKontrahenta_TekstUlicyKodIMiastoZeSlownikow()
        {
            Guid firma = Guid.NewGuid(), kth = Guid.NewGuid(), typ = Guid.NewGuid(), miasto = Guid.NewGuid(), poczta = Guid.NewGuid();
            var dal = new Dal(firma);
            dal.StoredProc("ws_KTH_KONTRAHENCI_BATCH", Par("@P_ID_KONTRAHENTA", "S" + kth.ToString("N").Substring(0, 8), SqlDbType.VarChar, 100),
                Par("@P_ID_KTH_ALT", kth, SqlDbType.UniqueIdentifier), Par("@P_NAZWA_SKR", "Firma", SqlDbType.VarChar, 20)).ExecuteNonQuery();
            dal.StoredProc("ws_KTH_SYNORIX_MIASTA_BATCH", Par("@P_IU_MIASTA", miasto, SqlDbType.UniqueIdentifier), Par("@P_NAZWA", "Łódź", SqlDbType.VarChar, 40)).ExecuteNonQuery();
            dal.StoredProc("ws_KTH_SYNORIX_POCZTY_BATCH", Par("@P_IU_POCZTY", poczta, SqlDbType.UniqueIdentifier),
                Par("@P_KOD_POCZTOWY", "90-001", SqlDbType.VarChar, 20), Par("@P_NAZWA", "Łódź", SqlDbType.VarChar, 40)).ExecuteNonQuery();
            dal.StoredProc("ws_KTH_S_TYPOW_ADRESU_BATCH", Par("@P_ID_TYP_ADRESU", typ, SqlDbType.UniqueIdentifier), Par("@P_NAZWA", "siedziba", SqlDbType.VarChar, 40)).ExecuteNonQuery();
            dal.StoredProc("ws_KTH_ADRESY_BATCH", Par("@P_ID_ADRESU", Guid.NewGuid(), SqlDbType.UniqueIdentifier),
                Par("@P_ID_TYP_ADRESU", typ, SqlDbType.UniqueIdentifier), Par("@P_ID_KTH_ALT", kth, SqlDbType.UniqueIdentifier),
                Par("@P_ULICA", "Piotrkowska", SqlDbType.VarChar, 50), Par("@P_NR_DOMU", "10", SqlDbType.VarChar, 10), Par("@P_NR_LOKALU", "2", SqlDbType.VarChar, 10),
                Par("@P_IU_MIASTA", miasto, SqlDbType.UniqueIdentifier), Par("@P_IU_POCZTY", poczta, SqlDbType.UniqueIdentifier)).ExecuteNonQuery();

            var adres = dal.Query("SELECT ADRES_1, KOD_POCZT, MIASTO FROM ADRESY WHERE ID_KTH_ALT = @P_ID", Par("@P_ID", kth, SqlDbType.UniqueIdentifier))
                           .GetList(r => (string)r["ADRES_1"] + ", " + (string)r["KOD_POCZT"] + " " + (string)r["MIASTO"]);
            Assert.Equal(new[] { "Piotrkowska 10/2, 90-001 Łódź" }, adres);
        }
    }
}
