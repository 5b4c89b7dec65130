/*
 * Contract with a single method that accepts a Dok and returns nothing.
 */
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
  public interface IObslugaEArchiwumDok
  {
    void ZapiszDaneDok(Dok dok);
  }
}
