/*
 * Opens a form chosen by a type name, passing it one parameter.
 */
namespace Dravodor.Wspolne.Uzytki.Services
{
    public interface IFormService
    {
        void Show(string formType, object parameter);
    }
}
