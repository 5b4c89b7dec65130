using System;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Filtr elementów wziętych we wskazane grupy i/lub typy elementów.
    /// </summary>
    [Serializable]
    public class SElementowFiltrEventArgs : EventArgs
    {
        /// <summary>
        /// Inicjalizuje obiekt filtra przekazując zawartość potrzebną do filtrowania.
        /// </summary>
        /// <param name="nazwaElementu">Nazwa.</param>
        /// <param name="charakterystyka">Charakterystyka.</param>
        public SElementowFiltrEventArgs(String nazwaElementu, String charakterystyka)
        {
            // Group and type filters are set afterwards through properties; left unset they stay
            // Guid.Empty.
            this.NazwaElementu = nazwaElementu;
            this.Charakterystyka = charakterystyka;
        }

        /// <summary>
        /// Id grupy elementów.
        /// </summary>
        public Guid IdSGrupyElementow { get; set; }

        /// <summary>
        /// Id typu elementu.
        /// </summary>
        public Guid IdSTypuElementu { get; set; }

        /// <summary>
        /// Fragment nazwy szukanych elementów lub null, jeśli nie wskazano.
        /// </summary>
        public String NazwaElementu { get; private set; }

        /// <summary>
        /// Fragment charakterystyki szukanych elementów lub null, jeśli nie wskazano.
        /// </summary>
        public String Charakterystyka { get; private set; }
    }
}
