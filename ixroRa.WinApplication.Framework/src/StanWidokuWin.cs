/*
 * Gives the base view-state class a new, empty dictionary for each instance.
 */
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.WinApplication.Framework
{
    public interface IStanWidokuWin : IStanWidokuBazowy
    {
    }

    public class StanWidokuWin : StanWidokuBazowy, IStanWidokuWin
    {
        public StanWidokuWin()
            : base(new Dictionary<string, object>())
        {
        }
    }
}
