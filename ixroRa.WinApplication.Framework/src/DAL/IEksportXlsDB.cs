/*
 * Contract for storing, deleting, listing and reading the bytes of saved export reports, each
 * scoped by a report table name.
 */
using System;
using System.Collections.Generic;
using ixroRa.WinApplication.Framework.BOL;

namespace ixroRa.WinApplication.Framework.DAL
{
    public interface IEksportXlsDB
    {
        void Dodaj(String tabela, String opis, Byte[] dane);
        void Usun(String tabela, Int32 idRaportu);
        List<EksportRaportu> Lista(String tabela);
        Byte[] Dane(String tabela, Int32 idRaportu);
    }
}
