namespace ObslugaKOLEx2.JPK
{
    /// <summary>
    /// Cel złożenia pliku JPK_ST (pole CelZlozenia nagłówka, JpkST.CelZlozeniaOpis): 1 - złożenie po raz
    /// pierwszy, 2 - korekta.
    /// </summary>
    public enum JpkSTCelZlozeniaKod : byte
    {
        ZlozenieJpkPoRazPierwszy = 1,
        ZlozenieKorektyJpk = 2
    }
}
