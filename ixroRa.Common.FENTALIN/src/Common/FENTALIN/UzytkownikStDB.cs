/*
 * Maps UzytkownikST and Stanowisko onto dbo.UZYTKOWNICY_ST and dbo.STANOWISKA for Entity
 * Framework, keyed by their ids. Aktywny, the dysponent names and the flat Stanowisko are ignored,
 * so the context neither reads nor writes them. The position is reached through the required
 * StanowiskoUST navigation. These are table column names, separate from the aliases MapRow reads
 * from the procedures, so each set must be kept right on its own.
 */
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.FENTALIN
{
    public class UzytkownikStTypeConfiguration : EntityTypeConfiguration<UzytkownikST>
    {
        public UzytkownikStTypeConfiguration()
        {
            HasKey(ust => ust.IdUzytkownikaST);

            Property(ust => ust.IdUzytkownikaST).
                HasColumnName("ID_UZYTKOWNIKA_ST").
                IsRequired();
            Property(ust => ust.IdUzytkownikaStPrzodka).
                HasColumnName("ID_UZYTKOWNIKA_ST_PRZODKA").
                IsRequired();
            Property(ust => ust.IdKthAlt).
                HasColumnName("ID_KTH_ALT").
                IsRequired();
            Property(ust => ust.IdStanowiska).
                HasColumnName("ID_STANOWISKA").
                IsRequired();
            Property(ust => ust.FirmaPracownik).
                HasColumnName("FIRMA_PRACOWNIK").
                IsRequired();
            Property(ust => ust.Email).
                HasColumnName("ADRES_EMAIL").
                HasColumnType("varchar").HasMaxLength(70).IsOptional();
            // AKTYWNY is a fixed char(1) bound to AktywnyStr, the property DeaktywujUzytkownikaST
            // marks as modified.
            Property(ust => ust.AktywnyStr).
                HasColumnName("AKTYWNY").
                HasColumnType("char").HasMaxLength(1).IsFixedLength().IsRequired();
            Property(ust => ust.DataZakonczenia).
                HasColumnName("DATA_ZAKONCZENIA").
                IsOptional();

            Ignore(ust => ust.Aktywny);
            Ignore(ust => ust.ImieDysponenta);
            Ignore(ust => ust.NazwiskoDysponenta);

            Ignore(ust => ust.Stanowisko);  //bo jest zawarta w StanowiskoUST

            // Every user row must reference a STANOWISKA row through IdStanowiska. WithMany() with
            // no argument gives Stanowisko no collection back to users.
            HasRequired(ust => ust.StanowiskoUST).WithMany().
                HasForeignKey(ust => ust.IdStanowiska);

            ToTable("UZYTKOWNICY_ST", "dbo");
        }
    }

    public class StanowiskoTypeConfiguration : EntityTypeConfiguration<Stanowisko>
    {
        public StanowiskoTypeConfiguration()
        {
            HasKey(s => s.IdStanowiska);
            Property(s => s.IdStanowiska).
                HasColumnName("ID_STANOWISKA").
                IsRequired();
            Property(s => s.Nazwa).
                HasColumnName("NAZWA").
                IsRequired();

            ToTable("STANOWISKA", "dbo");
        }
    }
}
