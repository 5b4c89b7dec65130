using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Zdjęcie elementu ze słownika; IdSElementu to Guid w postaci tekstu.
    /// </summary>
    public interface IZdjecieElementuView : IWidokBazowy
    {
        event Action OnWyswietlZdjecieElementu;

        string IdSElementu { get; }

        void WyswietlZdjecieElementu(byte[] zdjecie);
    }
}
