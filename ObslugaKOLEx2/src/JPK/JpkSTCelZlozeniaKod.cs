namespace ObslugaKOLEx2.JPK
{
	/// <summary>
	/// Cel złożenia JPK_ST (kody jak JpkST.CelZlozenia: 1 - złożenie po raz pierwszy, 2 - korekta).
	/// </summary>
	public enum JpkSTCelZlozeniaKod : byte
	{
		ZlozenieJpkPoRazPierwszy = 1,
		ZlozenieKorektyJpk = 2
	}
}
