/*
 * Serializable List<Firma> with no added members, held by Licencja.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
    using System.Collections.Generic;
    
    [Serializable()]
    public class Firmy : List<Firma> 
    {
    }
}
