/*
 * Lets a parent view model receive a document saved in the archive dialog.
 */
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
    public interface IObslugaEArchiwumDok
    {
        void ZapiszDaneDok(Dok dok);
    }
}
