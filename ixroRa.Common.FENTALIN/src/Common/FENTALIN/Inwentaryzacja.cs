/*
 * Holds one inventory run: its root document id, the company year, its kind, its name and the date
 * the stock is counted as at.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Zapis pojedyńczej inwentaryzacji.
	/// </summary>
	public class Inwentaryzacja
	{
		public Guid IdDokumentuInwentRoot { get; set; }
		public int RokFirma { get; set; }
		public RodzajInwentaryzacjiWWW RodzajInwentaryzacjiWWW { get; set; }
		public string Nazwa { get; set; }
		public DateTime StanNaDzien { get; set; }
	}
}
