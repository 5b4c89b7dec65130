/*
 * XML-serializable list of ElementProtokolu, rooted at ElementyProtokolu, that builds its items
 * from IElementProtokolu sources.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    [XmlRoot(ElementName = "ElementyProtokolu")]
    public class ElementyProtokolu :List<ElementProtokolu>
    {
        public static readonly String ID_ZAKUPU = "IdZakupu",
            ID_UZYTKOWNIKA_ST = "IdUzytkownikaST";


        public ElementyProtokolu() : base() { }

        public void DodajElementy(Guid idFirmy, Guid idProtokolu, IEnumerable<IElementProtokolu> elementy) 
        {
            // Appends to the existing items without clearing them, and an empty sequence adds
            // nothing. Defaults are applied after InicjujElementProtokolu, so they overwrite any
            // extra-data values that method set.
            foreach (var e in elementy) {
                var ep = new ElementProtokolu
                {
                    IdProtokolu = idProtokolu,
                    IdZakupu = e.IdZakupu,
                    Symbol = e.Symbol,
                    Charakterystyka = e.Charakterystyka,
                    KodyElementuProtokolu = null,
                };
                e.InicjujElementProtokolu(ep);
                ep.PrzypiszDomyslneWartosciDlaDodatkowychDanych(idFirmy);
                this.Add(ep);
            }
        }
    }
}
