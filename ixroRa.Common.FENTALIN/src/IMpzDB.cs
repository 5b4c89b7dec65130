/*
 * Contract listing branches for a PSD caretaker, whose id may be null.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IMpzDB : IServiceBazowy
    {
        MpzLista WczytajListeOddzialowOpiekunaPSD(Guid? idKthAltOpiekunaPSD);
    }
}
