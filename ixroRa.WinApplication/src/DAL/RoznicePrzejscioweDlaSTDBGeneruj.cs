using System;
using System.Collections.Generic;

namespace ixroRa.WinApplication.DAL
{
  /// <summary>
  /// The second half of the class, missing from the tree: the report is read by its twin
  /// ixroRa.Common.Models.RoznicePrzejscioweDlaSTDB (same query, same context) with this object's parameters.
  /// </summary>
  public partial class RoznicePrzejscioweDlaSTDB
  {
    public List<ixroRa.Common.Models.RoznicaPrzejsciowaDlaST> Generuj(int rok, int miesiac, Guid? idOrganizacji, bool podrzedneOrganizacje, Guid? idGrupySr, string nrGrupySr, bool podrzedneGrupySr,
      string nrInwentarzowy, bool ujedn, bool uczas, bool wjedn, bool wczas, DateTime? dataPrzyjeciaNaStanOd, DateTime? dataPrzyjeciaNaStanDo, List<Guid> wybraneTypyWlasnosci)
    {
      return new ixroRa.Common.Models.RoznicePrzejscioweDlaSTDB { ParametryST = ParametryST }.Generuj(rok, miesiac, idOrganizacji, podrzedneOrganizacje, idGrupySr, nrGrupySr,
        podrzedneGrupySr, nrInwentarzowy, ujedn, uczas, wjedn, wczas, dataPrzyjeciaNaStanOd, dataPrzyjeciaNaStanDo, wybraneTypyWlasnosci);
    }
  }
}
