/*
 * Exposes a settable Master object of type TMaster for details view models.
 */
using DevExpress.Mvvm;

namespace ixroRa.WinApplication.Framework
{
    public interface IDetailsViewModel<TMaster>
    {
        TMaster Master { get; set; }
    }
}
