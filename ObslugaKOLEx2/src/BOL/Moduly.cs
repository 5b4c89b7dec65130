/*
 * Serializable List<Modul> adding no members; Licencja and Firma each hold one.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
    using System.Collections.Generic;

    [Serializable()]
    public class Moduly : List<Modul> 
    {
    }
}
