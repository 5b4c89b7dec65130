/*
 * Writes a text string to the file at the given path.
 */
namespace ixroRa.WinApplication.Services
{
    public interface ITextWriterService
    {
        void SaveToFile(string path, string text);
    }
}
