/*
 * Gives the base command manager WinCommand as the concrete command type it creates.
 */
using ixroRa.Common.Framework;

namespace ixroRa.WinApplication.Framework
{
    public class WinCommandManager : CommandManagerBazowy
    {
        public WinCommandManager()
        {
        }

        protected override ICommandBazowy UtworzPolecenie()
        {
            return new WinCommand();
        }
    }
}
