using System;
using System.Data;
using Xunit;
using static ixroRa.Tests.Db.BazaTestowa;

namespace ixroRa.Tests.Db
{
    /// <summary>PSD stock confirmations: a point moves from "not generated" to "not confirmed" when its confirmation is made.</summary>
    public class PotwierdzeniaTests
    {
        private static int Ile(Dal dal, Guid firma, Guid opiekun, int status) =>
            dal.StoredProc("www_POTWIERDZENIA_STANU_PSD_LISTA",
                Par("@P_ID_FIRMY", firma, SqlDbType.UniqueIdentifier), Par("@P_ID_KTH_ALT_UZYTKOWNIKA", opiekun, SqlDbType.UniqueIdentifier),
                Par("@P_STATUS", status, SqlDbType.Int), Par("@P_ZESPOL_OPIEKUNOW_PSD", false, SqlDbType.Bit),
                Lista("@P_TAB_ORGANIZACJE", "dbo.ORGANIZACJE_LISTA_UDT", "ID_ORGANIZACJI"))
               .GetList(r => (string)r["NazwaPSD"]).Count;

        [Fact]
        public void PotwierdzeniePSD_StatusNiewygenerowaneNastepnieNiepotwierdzone()
        {
            Guid firma = Guid.NewGuid(), punkt = Guid.NewGuid(), opiekun = Guid.NewGuid();
            Wykonaj("INSERT INTO ORGANIZACJE (ID_ORGANIZACJI, ID_FIRMY, Nazwa, NAZWA_TREE, ZEWNETRZNY_PSD, ID_KTH_ALT_OPIEKUNA_PSD)"
                  + " VALUES (@p0, @p1, 'Punkt', 'Punkt', 'PPSD', @p2)", punkt, firma, opiekun);
            Wykonaj("INSERT INTO ZAKUPY_TRWALE (ID_ZAKUPU, ID_FIRMY, ID_ORGANIZACJI, ZT_NAZWA) VALUES (@p0, @p1, @p2, 'Regał')", Guid.NewGuid(), firma, punkt);
            var dal = new Dal(firma);

            Assert.Equal(1, Ile(dal, firma, opiekun, 1));
            Assert.Equal(0, Ile(dal, firma, opiekun, 2));
            Assert.Equal(0, Ile(dal, firma, Guid.NewGuid(), 1)); // another caretaker's points are not listed

            dal.StoredProc("www_POTWIERDZENIA_STANU_PSD_UTWORZ", Par("@P_ID_KTH_ALT_UZYTKOWNIKA", opiekun, SqlDbType.UniqueIdentifier),
                Lista("@P_TAB_ORGANIZACJE", "dbo.ORGANIZACJE_LISTA_UDT", "ID_ORGANIZACJI", punkt)).ExecuteNonQuery();

            Assert.Equal(0, Ile(dal, firma, opiekun, 1));
            Assert.Equal(1, Ile(dal, firma, opiekun, 2));
        }
    }
}
