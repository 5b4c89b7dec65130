/*
 * Serializable List<Punkt> with no added members, used by Firma and Oddzial.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
    using System.Collections.Generic;

    [Serializable()]
    public class Punkty : List<Punkt>
    {}
}
