/*
 * Adds and returns documents by Guid id, and returns a stored file's contents as raw bytes.
 */
using ixroRa.WinApplication.Models;
using System;

namespace ixroRa.WinApplication.Services
{
    public interface IEArchiwumService
    {
        void DokDodaj(Guid idRodzajuDok, string idKontrahenta, string mpz, Dok dok);
        Dok DokZwroc(Guid idDok);
        byte[] PlikZwroc(Guid idPliku);
    }
}
