using System;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Rozszerzenie do zastosowa w pomocniczej bazie PCA.
	/// </summary>
	public class ElementSTExt : ElementST
	{
		/// <summary>
		/// Data przyjęcia na stan KŚT.
		/// </summary>
		public DateTime DataPrzyjeciaNaStan { get; set; }

		/// <summary>
		/// Data przyjęcia na stan KŚT w postaci tekstowej DD.MM.RRRR.
		/// </summary>
		public string DataPrzyjeciaNaStanStr => DataPrzyjeciaNaStan.ToString(ixroRa.Common.Utils.FormatST.FORMAT_DATY );

        #region Dokument przyjęcia
        /// <summary>
        /// Symbol grupy rodzaju dokumnetu przyjęcia KŚT.
        /// </summary>
        public string DokPrzyjeciaSymbolGrupy { get; set; }

        /// <summary>
        /// Symbol rodzaju dokumnetu przyjęcia KŚT.
        /// </summary>
        public string DokPrzyjeciaSymbolRodzaju { get; set; }

        /// <summary>
        /// Symbol rodzaju podrodzaju przyjęcia KŚT.
        /// </summary>
        public string DokPrzyjeciaSymbolPodrodzaju { get; set; }

        /// <summary>
        /// Numer dokumnetu przyjęcia w danym rodzaju i podrodzaju.
        /// </summary>
        public string DokPrzyjeciaNumer { get; set; }

        /// <summary>
        /// Rok DK dokumnetu przyjęcia.
        /// </summary>
        public int DokPrzyjeciaRok { get; set; }

        /// <summary>
        /// Miesiąc DK dokumnetu przyjęcia.
        /// </summary>
        public int DokPrzyjeciaMiesiac { get; set; }
        #endregion

        /// <summary>
        /// Wartość początkowa ST.
        /// </summary>
        public decimal WartoscPoczatkowa { get; set; }

		/// <summary>
		/// Identyfikator kontrahenta.
		/// </summary>
		public string IdKontrahenta { get; set; }
	}

  /// <summary>
  /// Key names for stocktaking sheets.
  /// </summary>
  public class ArkuszSpisowyStale
  {
    // Kod głowny w ZTNEW
    public static readonly string KOD_GLOWNY_ZTNEW = "KOD_GLOWNY_ZTNEW";

    // Dostęp do wielu kodów w ZTNEW
    public static readonly string XR_KODY = "XR_KODY";

    /// <summary>
    /// Only the name string is defined here; the code does not show what it is used for.
    /// </summary>
    public static readonly string XR_KOD_GLOWNY = "XR_KOD_GLOWNY";

    public static readonly string XR_GROUP = "XR_GROUP";
  }
}
