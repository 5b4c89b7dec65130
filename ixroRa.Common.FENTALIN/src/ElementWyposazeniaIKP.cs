/*
 * Equipment protocol item. It fills an ElementProtokolu with its parent protocol id, marks it as
 * equipment and clears the row version. It can be selected only when IdProtokolu equals
 * IdProtokoluWyp.
 */
using System;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class ElementWyposazeniaIKP : ElementProtokoluBazowyIKP, IElementProtokolu
    {
        public Guid IdProtokoluWyp { get; set; }

        #region IElementProtokolu Members

        public void InicjujElementProtokolu(ElementProtokolu elementProtokolu)
        {
            elementProtokolu.IdProtokoluPrzodka = IdProtokolu;
            elementProtokolu.Wyposazenie = true;
            elementProtokolu.KeWersjaWiersza = null;
        }

        public override Boolean DostepnyWyborElementu()
        {
            return IdProtokolu == IdProtokoluWyp;
        }
        #endregion
    }
}
