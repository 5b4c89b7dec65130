/*
 * Data service contract that returns two PotwierdzenieStanuSWElementy sets for a
 * StanKartotekiSalonikuFiltrEventArgs filter, saves one set, and takes both sets in
 * UsunNadmiarowe.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSWElementyDB : IServiceBazowy
    {
        PotwierdzenieStanuSWElementy WczytajElementyST(StanKartotekiSalonikuFiltrEventArgs e);

        PotwierdzenieStanuSWElementy WczytajElementyProtokolow(StanKartotekiSalonikuFiltrEventArgs e);

        /// <summary>
        /// Of the three bool flags, only wszystkie is unique to this method; the other two recur
        /// across the SW services.
        /// </summary>
        void ZapiszElementy(PotwierdzenieStanuSWElementy elementy, bool wszystkie,
                            bool stanDlaPartnera, bool stanDlaMR);

        void UsunNadmiarowe(StanKartotekiSalonikuFiltrEventArgs e, PotwierdzenieStanuSWElementy elementyST,
                            PotwierdzenieStanuSWElementy elementyProtokolow);
    }
}
