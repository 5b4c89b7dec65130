/*
 * DB service contract returning Firmy lists for login, for rights changes by user Guid and
 * unfiltered, a single Firma by Guid, a Guid-to-int map, an int, a rights update and a DateTime.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public interface IFirmyDB : IServiceBazowy, ISupportAppParameters
    {
        int IdFirmyInt();

        Firmy WczytajListeFirmDoLogowania(bool logowanieUST);

        Firmy WczytajListeFirmDoZmianyPraw(Guid idUzytkownika);

        Firma WczytajFirme(Guid idFirmy);

        Firmy WczytajListeFirm();

        Dictionary<Guid, int> WczytajSlownikIdentyfikatorowFirm();

        void AktualizujPrawa(Guid idFirmy, Guid idUzytkownika, bool aktywna);

        DateTime OstatnieNaliczenieAmortyzacji();
    }
}
