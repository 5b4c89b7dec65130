using System;
using System.Data;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>Archived report exports are kept per report table; JPK_ST header save returns its id and creation times.</summary>
    public class RaportyTests
    {
        [Fact]
        public void ArchiwumEksportow_ListaTylkoTabeliRaportu()
        {
            Guid firma = Guid.NewGuid();
            var dal = new Dal(firma);
            foreach (var tabela in new[] { "RAPORT_A", "RAPORT_B" })
            {
                var id = Wyj("@P_ID_RAPORTU", SqlDbType.Int);
                dal.StoredProc("RAPORTY_EKSPORT_DODAJ", Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier),
                    Par("@P_ID_UZYTKOWNIKA", Guid.NewGuid(), SqlDbType.UniqueIdentifier), Par("@P_TABELA_RAPORTU", tabela, SqlDbType.NVarChar, 128),
                    Par("@P_OPIS_RAPORTU", "opis " + tabela, SqlDbType.VarChar, 256), Par("@P_DANE_RAPORTU", new byte[] { 1, 2, 3 }, SqlDbType.VarBinary),
                    id).ExecuteNonQuery();
                Assert.True((int)id.Value > 0);
            }
            var lista = dal.StoredProc("RAPORTY_EKSPORT_LISTA", Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier),
                Par("@P_TABELA_RAPORTU", "RAPORT_B", SqlDbType.NVarChar, 128)).GetList(r => (string)r["OpisRaportu"]);
            Assert.Equal(new[] { "opis RAPORT_B" }, lista);
        }

        [Fact]
        public void JpkST_ZapisNaglowka_ZwracaIdIDatyOrazPodmiot()
        {
            Guid firma = Guid.NewGuid();
            var dal = new Dal(firma);
            var id = Wyj("@P_ID_JPK_ST", SqlDbType.Int);
            var wytworzenia = Wyj("@P_JPK_DATA_WYTWORZENIA", SqlDbType.DateTime2);
            var utworzenia = Wyj("@P_DATA_UTWORZENIA", SqlDbType.DateTime2);
            dal.StoredProc("JPK_ST_UTWORZ", Par("@P_AKCJA", "INSERT", SqlDbType.Char, 6), id, Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier),
                Par("@P_JPK_KOD_FORMULARZA", "JPK_ST", SqlDbType.VarChar, 20), Par("@P_JPK_WERSJA_FORMULARZA", "1", SqlDbType.VarChar, 10),
                Par("@P_JPK_WARIANT_FORMULARZA", (byte)1, SqlDbType.TinyInt), Par("@P_JPK_CEL_ZLOZENIA", (byte)1, SqlDbType.TinyInt), wytworzenia,
                Par("@P_JPK_ROK_OBROTOWY_DATA_OD", new DateTime(2026, 1, 1), SqlDbType.Date),
                Par("@P_JPK_ROK_OBROTOWY_DATA_DO", new DateTime(2026, 12, 31), SqlDbType.Date),
                Par("@P_JPK_KOD_WALUTY", "PLN", SqlDbType.Char, 3), Par("@P_JPK_KOD_URZEDU", "1471", SqlDbType.Char, 4),
                Par("@P_JPK_SYMBOL_KLASYFIKACJI", false, SqlDbType.Bit), Par("@P_JPK_TEST", true, SqlDbType.Bit),
                Par("@P_PODMIOT_XML", "<Podmiot1><NIP>5250000000</NIP><PelnaNazwa>Firma &amp; S-ka</PelnaNazwa></Podmiot1>", SqlDbType.Xml),
                Par("@P_ID_UTWORZYL", Guid.NewGuid(), SqlDbType.UniqueIdentifier), utworzenia).ExecuteNonQuery();

            Assert.True((int)id.Value > 0);
            Assert.IsType<DateTime>(utworzenia.Value);
            var podmiot = dal.StoredProc("JPK_ST_PODMIOT", Par("@P_ID_JPK_ST", id.Value, SqlDbType.Int))
                             .GetList(r => (string)r["POLE"] + "=" + (string)r["WARTOSC"]);
            Assert.Equal(new[] { "NIP=5250000000", "PelnaNazwa=Firma & S-ka" }, podmiot);
        }
    }
}
