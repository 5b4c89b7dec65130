/*
 * Controller contract with a single event carrying StanKartotekiSalonikuFiltrEventArgs.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSalonikuFiltrController : IControllerBazowy, IObiektCtrlPres
    {
        event Action<StanKartotekiSalonikuFiltrEventArgs> OnWyswietlStanKartotekiSaloniku;
    }
}
