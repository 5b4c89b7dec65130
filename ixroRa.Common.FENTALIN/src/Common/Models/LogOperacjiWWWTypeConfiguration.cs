/*
 * Binds each LogOperacjiWWW property to its column in dbo.LOG_OPERACJI_IXRORA_WebSITE and keeps
 * ZmianaPraw out of the model.
 */
using ixroRa.WinApplication.Models;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.Models
{
	/// <summary>
	/// Maps LogOperacjiWWW onto dbo.LOG_OPERACJI_IXRORA_WebSITE.
	/// </summary>
	public class LogOperacjiWWWTypeConfiguration : EntityTypeConfiguration<LogOperacjiWWW>
	{
		public LogOperacjiWWWTypeConfiguration()
		{

			HasKey(lo => lo.IdLogOperacji);

			// Identity means the database assigns the bigint id on insert; Entity Framework does
			// not send it and reads the generated value back.
			Property(lo => lo.IdLogOperacji)
				.HasColumnName("ID_LOG_OPERACJI")
                .HasColumnType("bigint")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity)
				.IsRequired()
				;

			Property(lo => lo.IdFirmyInt)
				.HasColumnName("ID_FIRMY_INT")
				.IsRequired()
				;

			Property(lo => lo.IdKthAlt)
				.HasColumnName("ID_KTH_ALT")
				.IsRequired()
				;

			// The column is fixed-length char(4). "L_SK" fills it exactly, so the filter in
			// WczytajLogOperacji matches it, while shorter codes would be stored padded with
			// spaces.
			Property(lo => lo.TypOperacji)
				.HasColumnName("LOIW_TYP_OPERACJI")
				.HasColumnType("char")
				.HasMaxLength(4)
				.IsFixedLength()
				.IsRequired()
				;

			Property(lo => lo.Tresc)
				.HasColumnName("LOIW_TRESC")
				.IsRequired()
				;

			// This is the only optional column. A null here, or whitespace, is what
			// WczytajLogOperacji treats as an entry with no data of its own.
			Property(lo => lo.Dane)
				.HasColumnName("LOIW_DANE")
				.HasColumnType("xml")
				.IsOptional()
				;

			Property(lo => lo.DataUtworzenia)
				.HasColumnName("DATA_UTWORZENIA")
				.IsRequired();

			// ZmianaPraw is computed in memory by WczytajLogOperacji, so it has no column.
			Ignore(lo => lo.ZmianaPraw);

			ToTable("LOG_OPERACJI_IXRORA_WebSITE", "dbo");

		}




	}
}
