/*
 * Contract whose single method builds RoznicaPrzejsciowaDlaST rows for a year and month. The rows
 * are narrowed by optional organisation, asset group, inventory number, acceptance dates and a
 * list of selected ownership type ids.
 */
using System;
using System.Collections.Generic;
using ixroRa.WinApplication.Models;
using ixroRa.Common.Models;

namespace ixroRa.WinApplication.DAL
{
  public interface IRoznicePrzejscioweDlaSTDB
  {
    List<RoznicaPrzejsciowaDlaST> Generuj(int rok, int miesiac, Guid? idOrganizacji, bool podrzedneOrganizacje, Guid? idGrupySr, string nrGrupySr, bool podrzedneGrupySr,
      string nrInwentarzowy, bool ujedn, bool uczas, bool wjedn, bool wczas, DateTime? dataPrzyjeciaNaStanOd, DateTime? dataPrzyjeciaNaStanDo, List<Guid> wybraneTypyWlasnosci);
  }
}
