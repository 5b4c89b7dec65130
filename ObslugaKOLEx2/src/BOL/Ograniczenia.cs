/*
 * Serializable List<Ograniczenie> with no added members; Licencja and Firma hold one.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
    using System.Collections.Generic;

    [Serializable()]
    public class Ograniczenia : List<Ograniczenie> 
    {
    }
}
