/*
 * Tests the rules for transfer protocols. ZnacznikAkceptacjiProtokolu maps between the acceptance
 * enum and the one-letter code stored in the database, and throws on an unknown code. Protokol
 * decides from its status, acceptance and kind whether acceptance, rejection or a resend is
 * offered. The helper builds an object with only those three fields, and the availability checks
 * are called with null for all three arguments.
 */
using System;
using ixroRa.Common.FENTALIN;
using Xunit;

namespace ixroRa.Tests.FENTALIN
{
    /// <summary>
    /// Reguły protokołu przekazania: zapis znacznika akceptacji w bazie oraz dostępność akceptacji i ponowienia.
    /// </summary>
    public class ProtokolRegulyTests
    {
        [Fact]
        public void ZnacznikAkceptacjiWBazie()
        {
            Assert.Equal(EnumAkceptacjaProtokolu.Odrzucony, ZnacznikAkceptacjiProtokolu.ToEnum("O"));
            Assert.Equal('O', ZnacznikAkceptacjiProtokolu.ToChar(EnumAkceptacjaProtokolu.Odrzucony));
        }

        [Fact]
        public void NieznanyZnacznikAkceptacjiToBlad()
        {
            // The code "t" is not recognised, so the mapping must raise ApplicationException
            // rather than fall back to a default value.
            Assert.Throws<ApplicationException>(() => ZnacznikAkceptacjiProtokolu.ToEnum("t"));
        }

        private static Protokol Protokol(string status, EnumAkceptacjaProtokolu akceptacja, Guid idRodzaju)
        {
            return new Protokol { Status = status, AkceptacjaProtokolu = akceptacja, IdRodzaju = idRodzaju };
        }

        [Theory]
        [InlineData(EnumAkceptacjaProtokolu.BrakAkceptacji, true)]
        [InlineData(EnumAkceptacjaProtokolu.NiePodlegaAkceptacji, false)]
        [InlineData(EnumAkceptacjaProtokolu.Odrzucony, false)]
        public void AkceptacjaZatwierdzonegoProtokolu(EnumAkceptacjaProtokolu akceptacja, bool dostepna)
        {
            var protokol = Protokol(StaleST.STATUS_DOKUMENTU_ZATW, akceptacja, ProtokolyStale.ID_RODZAJU_PP_BZS);
            // For an approved protocol, only BrakAkceptacji offers acceptance;
            // NiePodlegaAkceptacji and Odrzucony do not.
            Assert.Equal(dostepna, protokol.DostepnaAkceptacja(null, null, null));
        }

        [Fact]
        public void NiezatwierdzonegoProtokoluNieAkceptujeSie()
        {
            var protokol = Protokol(StaleST.STATUS_DOKUMENTU_NZATW, EnumAkceptacjaProtokolu.BrakAkceptacji, ProtokolyStale.ID_RODZAJU_PP_BZS);
            // Even without an acceptance yet, an unapproved protocol offers no acceptance, so
            // status is checked as well as acceptance.
            Assert.False(protokol.DostepnaAkceptacja(null, null, null));
        }

        [Fact]
        public void OdrzucenieTylkoZaakceptowanego()
        {
            Assert.True(Protokol(StaleST.STATUS_DOKUMENTU_ZATW, EnumAkceptacjaProtokolu.Akceptacja, ProtokolyStale.ID_RODZAJU_PP_BZS).DostepneOdrzucenie(null, null, null));
            Assert.False(Protokol(StaleST.STATUS_DOKUMENTU_ZATW, EnumAkceptacjaProtokolu.BrakAkceptacji, ProtokolyStale.ID_RODZAJU_PP_BZS).DostepneOdrzucenie(null, null, null));
        }

        [Fact]
        public void PonowienieOdrzuconegoProtokoluPP()
        {
            // A resend needs both a rejected protocol and the PP_S kind: the PZO_W kind and an
            // accepted PP_S protocol are both refused.
            Assert.True(Protokol(StaleST.STATUS_DOKUMENTU_ZATW, EnumAkceptacjaProtokolu.Odrzucony, ProtokolyStale.ID_RODZAJU_PP_S).DostepnePonowienie());
            Assert.False(Protokol(StaleST.STATUS_DOKUMENTU_ZATW, EnumAkceptacjaProtokolu.Odrzucony, ProtokolyStale.ID_RODZAJU_PZO_W).DostepnePonowienie());
            Assert.False(Protokol(StaleST.STATUS_DOKUMENTU_ZATW, EnumAkceptacjaProtokolu.Akceptacja, ProtokolyStale.ID_RODZAJU_PP_S).DostepnePonowienie());
        }
    }
}
