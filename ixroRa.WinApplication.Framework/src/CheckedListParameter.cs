using System.Collections.Generic;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Tylko logiczna wartosc aktywne/nieaktywne
    /// Listzawierajaca zaznaczone pozycje,
    /// ewentualnie z możliwością (nie)zaznaczenia wieli pozycji 
    /// </summary>
    public class CheckedListParameter<TEntity> : BaseParameter<bool>
    {
        /// <summary>
        /// Starts with an empty list, so SelectedEntities is never null and callers can add to it
        /// without a check.
        /// </summary>
        public CheckedListParameter()
        {
            SelectedEntities = new List<TEntity>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first so the list exists before AddRange; a null
        /// sequence throws here.
        /// </summary>
        public CheckedListParameter(IEnumerable<TEntity> selectedEntities) : this()
        {
            SelectedEntities.AddRange(selectedEntities);
        }

        /// <summary>
        /// Czy jest mozliwosc (nie)zaznaczenia wszystkich
        /// </summary>
        public bool EnableSelection { get; set; }
        /// <summary>
        /// Lista zaznaczonych pozycji
        /// </summary>
        public List<TEntity> SelectedEntities { get; private set; }

    }



}
