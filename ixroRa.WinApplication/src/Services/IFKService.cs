/*
 * Declares three operations keyed by an int firm id, each returning a list or a bool and handing
 * back a message through the out string blad.
 */
using ixroRa.WinApplication.Models;
using System.Collections.Generic;

namespace ixroRa.WinApplication.Services
{
    public interface IFKService
    {
        List<KosztSrodkaTransportu> WczytajKosztySrodkaTransportu(int idFirmyFK, string symbol, int rokOd, int miesiacOd, int rokDo,
            int miesiacDo, out string blad);

        List<ObrotyPozycja> ZwrocObroty(int idFirmyFK, int rok, int miesiac, string konto, out string blad);

        bool DodajDokumentProsty(FKDokumentProsty dok, out string blad);
    }
}
