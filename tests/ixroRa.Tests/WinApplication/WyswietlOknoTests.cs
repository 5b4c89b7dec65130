using System;
using System.Windows.Forms;
using DevExpress.Mvvm;
using ixroRa.Common.Utils;
using ixroRa.NET;
using Xunit;

namespace ixroRa.Tests.WinApplication
{
    /// <summary>
    /// WyswietlOkno opens a documentType through the type resolution that InicjujCOM registers
    /// (ITypeResolverService with the NET, WinApplication and Framework resolvers); each top-level
    /// screen the host opens must resolve to its view.
    /// </summary>
    public class WyswietlOknoTests
    {
        [Theory]
        [InlineData("Form_Kontrahenci", "ixroRa.WinApplication.Form_Kontrahenci")]
        [InlineData("Form_Pracownicy", "ixroRa.WinApplication.Form_Pracownicy")]
        [InlineData("Form_Organizacje", "ixroRa.WinApplication.Form_Organizacje")]
        [InlineData("Form_SElementowSW", "ixroRa.WinApplication.Form_SElementowSW")]
        [InlineData("Form_UzytkownicyST", "ixroRa.WinApplication.Form_UzytkownicyST")]
        [InlineData("Form_JednolityPlikKontrolnyST", "ixroRa.WinApplication.Form_JednolityPlikKontrolnyST")]
        [InlineData("Form_PotwierdzeniaStanuPSD", "ixroRa.WinApplication.Form_PotwierdzeniaStanuPSD")]
        [InlineData("Form_PotwierdzeniaStanuSW", "ixroRa.WinApplication.Form_PotwierdzeniaStanuSW")]
        [InlineData("Form_ZestawienieStanKartoteki", "ixroRa.WinApplication.Form_ZestawienieStanKartoteki")]
        [InlineData("Form_ZamknieteLokStElemStNaStanie", "ixroRa.WinApplication.Form_ZamknieteLokStElemStNaStanie")]
        [InlineData("Form_SkanAktualizacja", "ixroRa.WinApplication.Form_SkanAktualizacja")]
        [InlineData("Form_AutoZadania", "ixroRa.WinApplication.Form_AutoZadania")]
        [InlineData("Form_SrodkiTransportu", "ixroRa.WinApplication.Form_SrodkiTransportu")]
        [InlineData("Form_PrzeksiegowanieKosztowTransportu", "ixroRa.WinApplication.Form_PrzeksiegowanieKosztowTransportu")]
        [InlineData("Form_RaportPlanAmortyzacji", "ixroRa.WinApplication.Form_RaportPlanAmortyzacji")]
        [InlineData("Form_RaportWykonanieAmortyzacji", "ixroRa.WinApplication.Form_RaportWykonanieAmortyzacji")]
        [InlineData("Form_RaportBadaniaTechniczne", "ixroRa.WinApplication.Form_RaportBadaniaTechniczne")]
        [InlineData("Form_RaportPolisyUbezpieczeniowe", "ixroRa.WinApplication.Form_RaportPolisyUbezpieczeniowe")]
        [InlineData("Form_ZestawienieStanKartotekiSaloniku", "ixroRa.WinApplication.Form_ZestawienieStanKartotekiSaloniku")]
        [InlineData("Framework.Form_Eksport", "ixroRa.WinApplication.Framework.Form_Eksport")]
        [InlineData("Framework.Form_EksportXls", "ixroRa.WinApplication.Framework.Form_EksportXls")]
        [InlineData("Framework.Form_EksportXlsMail", "ixroRa.WinApplication.Framework.Form_EksportXlsMail")]
        [InlineData("Form_RaportElementyStEksport", "ixroRa.WinApplication.Form_RaportElementyStEksport")]
        [InlineData("Form_RaportKartotekaStEksport", "ixroRa.WinApplication.Form_RaportKartotekaStEksport")]
        public void DocumentType_WskazujeWidok(string documentType, string widok)
        {
            IBramkaNET bramka = new BramkaNET();
            bramka.InicjujCOM();
            try
            {
                Type typ = ServiceContainer.Default.GetService<ITypeResolverService>().ResolveType(documentType);
                Assert.Equal(widok, typ?.FullName);
                // WindowServiceHelper creates the view with its parameterless constructor as a Control.
                Assert.True(typeof(Form).IsAssignableFrom(typ));
                Assert.NotNull(typ.GetConstructor(Type.EmptyTypes));
            }
            finally
            {
                bramka.ZamknijCOM();
            }
        }
    }
}
