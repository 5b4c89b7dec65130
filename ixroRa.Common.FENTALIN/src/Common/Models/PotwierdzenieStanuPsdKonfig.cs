/*
 * Maps a row of POTWIERDZENIA_STANU_PSD_KONFIGURACJA by data annotations: an int key, the company,
 * the as-of date and the creator.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ixroRa.Common.Models
{
	[Table("POTWIERDZENIA_STANU_PSD_KONFIGURACJA")]
	public class PotwierdzenieStanuPsdKonfig
	{
		public PotwierdzenieStanuPsdKonfig() { }

		public PotwierdzenieStanuPsdKonfig(Guid idFirmy, Guid idUtworzyl)
		: this()
		{
			Id_Firmy = idFirmy;
			// DateTime.Now.Date takes the local machine's date with the time cut to midnight.
			Pspk_Stan_Na_Dzien = DateTime.Now.Date;
			Id_Utworzyl = idUtworzyl;
		}

		/// <summary>
		/// By Entity Framework convention, a single int [Key] is generated by the database, so the
		/// constructors leave it at 0.
		/// </summary>
		[Key]
		public int Id_Konfiguracji_Potwierdzenia_Stanu_PSD { get; set; }
		public Guid Id_Firmy { get; set; }
		public DateTime Pspk_Stan_Na_Dzien { get; set; }
		public Guid Id_Utworzyl { get; set; }
		
	}
}
