/*
 * Service that loads a view, chosen by target name or by view type, passing it a parameter.
 */
namespace ixroRa.Common.Framework
{
    public interface IViewManager : IServiceBazowy
    {
        void Load(string target, object parameter);
        void Load<T>(object parameter) where T : IWidokBazowy;
    }
}
