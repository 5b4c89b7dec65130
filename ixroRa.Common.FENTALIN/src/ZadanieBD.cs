using System;
using System.Collections.Generic;
using System.Linq;

namespace ixroRa.Common.FENTALIN
{
    #region EZadanieAkceptacjaProtokolu

    /// <summary>
    /// Zadanie dodania nowych przekazań do akceptacji na podstawie protokołów.
    /// </summary>
    [Serializable]
    public class EZadanieAkceptacjaProtokolu : EZadanie
    {
    }

    #endregion

    /// <summary>
    /// Zadanie analizy stanu kartoteki klienta.
    /// </summary>
    [Serializable]
    public class EZadaniePrzegladStanuKartoteki : EZadanie
    {
        #region IdKthAltPodwladnego()

        /// <summary>
        /// Zwraca identyfikator podwładnego dla kartoteki którego stan jest sprawdzany lub null w przypadku żądania analizy kartotek wszystkich podwładnych.
        /// </summary>
        public Guid? IdKthAltPodwladnego()
        {
            // SingleOrDefault throws if there is more than one detail. No detail means every
            // subordinate is checked, one detail means a single subordinate.
            EZadanieSzczegol szczegol = Szczegoly.SingleOrDefault();
            if (szczegol != null) return szczegol.Identyfikator;
            return null;
        }

        #endregion
    }

    #region EZadanieObiektSzczegoly

    /// <summary>
    /// Dane zadania.
    /// </summary>
    [Serializable]
    public abstract class EZadanie
    {
        #region Konstruktor

        public EZadanie()
        {
            // Details start as an empty set, never null. The private setter keeps the same set for
            // the object's whole life.
            Szczegoly = new HashSet<EZadanieSzczegol>();
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Identyfikator zadania.
        /// </summary>
        public Guid IdZadania { get; set; }

        /// <summary>
        /// Login użytkownika wykonującego zadanie.
        /// </summary>
        public string Login { get; set; }

        /// <summary>
        /// Identyfikator wiersza firmy w ixroRa w której wykonywane jest zadanie.
        /// </summary>
        public Guid IdFirmy { get; set; }

        /// <summary>
        /// Liczba analizowanych obiketów.
        /// </summary>
        public int Liczba { get; set; }
        
        /// <summary>
        /// IP stacji roboczej z której dodawane jest zadanie.
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// Data utworzenia zadania.
        /// </summary>
        public DateTime DataUtworzenia { get; set; }

        /// <summary>
        /// Data wykonania zadania.
        /// </summary>
        public DateTime? DataWykonania { get; set; }

        /// <summary>
        /// Szczegóły zadania.
        /// </summary>
        public ICollection<EZadanieSzczegol> Szczegoly { get; private set; }

        #endregion
    }

    #endregion
}
