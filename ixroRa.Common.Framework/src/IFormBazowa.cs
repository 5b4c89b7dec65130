using System.Collections;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Formatka bazowa, której kontrolki przegląda ObslugaWidoku.
    /// </summary>
    public interface IFormBazowa
    {
        void Initialize(object parameter);
        IEnumerable Kontrolki { get; }
    }

    /// <summary>
    /// Kontrolka użytkownika bazowa, której kontrolki przegląda ObslugaWidoku.
    /// </summary>
    public interface IUCBazowa
    {
        IEnumerable Kontrolki { get; }
    }
}
