using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Stocktaking sheet: saving an item raises the sheet's counter; a code number counted twice is refused.</summary>
    public class InwentaryzacjaTests
    {
        [Fact]
        public void ArkuszSpisowy_LicznikRosnie_PowtorzonyKodOdrzucony()
        {
            Guid firma = Guid.NewGuid(), spis = Guid.NewGuid(), arkusz = Guid.NewGuid(), kod = Guid.NewGuid();
            Wykonaj("INSERT INTO SPIS_LOKALIZACJE_INWENT_WWW (ID_SPISU_LOKALIZACJI_ALT, ID_DOKUMENTU_INWENT_ROOT, ROK_FIRMA) VALUES (@p0, @p1, 2026)", arkusz, spis);
            var dal = new Dal(firma);

            Func<Guid, string, int> zapisz = (element, numer) =>
            {
                var lp = Wyj("@P_SLI_LP_MODYFIKACJI", SqlDbType.Int);
                dal.StoredProc("www_SPIS_ZAKUPY_INWENT_WWW_BATCH", Par("@P_AKCJA", "INSERT", SqlDbType.Char, 6),
                    Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier), Par("@P_ID_DOKUMENTU_INWENT_ROOT", spis, SqlDbType.UniqueIdentifier),
                    Par("@P_ROK_FIRMA", 2026, SqlDbType.Int), Par("@P_ID_ZAKUPU_INWENT_WWW", element, SqlDbType.UniqueIdentifier),
                    Par("@P_ID_SPISU_LOKALIZACJI_ALT", arkusz, SqlDbType.UniqueIdentifier), lp).ExecuteNonQuery();
                dal.StoredProc("www_SPIS_KODY_ZT_INWENT_WWW_BATCH", Par("@P_AKCJA", "INSERT", SqlDbType.Char, 6),
                    Par("@P_ID_DOKUMENTU_INWENT_ROOT", spis, SqlDbType.UniqueIdentifier), Par("@P_ROK_FIRMA", 2026, SqlDbType.Int),
                    Par("@P_ID_ZAKUPU_INWENT_WWW", element, SqlDbType.UniqueIdentifier), Par("@P_ID_KODU", kod, SqlDbType.UniqueIdentifier),
                    Par("@P_SKZI_NUMER", numer, SqlDbType.VarChar, 40)).ExecuteNonQuery();
                dal.StoredProc("www_SPIS_SPRAWDZ_ELEMENT_ARKUSZA", Par("@P_AKCJA", "INSERT", SqlDbType.Char, 6),
                    Par("@P_ID_DOKUMENTU_INWENT_ROOT", spis, SqlDbType.UniqueIdentifier), Par("@P_ROK_FIRMA", 2026, SqlDbType.Int),
                    Par("@P_ID_ZAKUPU_INWENT_WWW", element, SqlDbType.UniqueIdentifier)).ExecuteNonQuery();
                return (int)lp.Value;
            };

            Assert.Equal(1, zapisz(Guid.NewGuid(), "5900001"));
            Assert.Equal(2, zapisz(Guid.NewGuid(), "5900002"));
            Assert.Throws<SqlException>(() => zapisz(Guid.NewGuid(), "5900001"));
        }
    }
}
