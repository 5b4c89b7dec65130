/*
 * Paged list view that raises one event to fetch a page of rows and another to count all rows.
 */
namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Takes the start row index and the page size and returns that page's data as an object.
    /// </summary>
    public delegate object EventOnStronicowaneZrodloDanychSelect(int startRowIndex, int maximumRows);
    public delegate int EventOnStronicowaneZrodloDanychSelectCount();

    public interface IStronicowanaListaView : IWidokBazowy
    {
        event EventOnStronicowaneZrodloDanychSelect OnStronicowaneZrodloDanychSelect;
        event EventOnStronicowaneZrodloDanychSelectCount OnStronicowaneZrodloDanychSelectCount;
    }
}
