/*
 * Serializable parameter that carries a selected Organizacja and the list it was chosen from into
 * and out of OrganizacjeViewModel.
 */
using System;
using System.Collections.Generic;

using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [Serializable]
    public class OrganizacjeParameter : BaseParameter<Organizacja>
    {
        public Organizacja Organizacja { get; set; }

        public IEnumerable<Organizacja> Organizacje { get; set; }
    }
}
