/*
 * Plain data for one inventory document, with an optional parent document id and its MPZ
 * organization, and no logic. DokumentyInwent is a list of these whose two constants equal the
 * names of the NazwaMPZ and KodMPZ properties.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Dokument inwentaryzacji
    /// </summary> 
    public class DokumentInwent
    {
        public Guid IdDokumentuInwent { get; set; }
        public Guid? IdDokumentuInwentPrzodka { get; set; }
        public string NazwaInwent { get; set; }
        public string StanNaDzienStr { get; set; }

        public Guid IdOrganizacjiMPZ { get; set; }
        public string NazwaMPZ { get; set; }
        public string KodMPZ { get; set; }
    }

    /// <summary>
    /// Lista DokumentInwent
    /// </summary> 
    public class DokumentyInwent : List<DokumentInwent>
    {
        public static readonly string ORG_NAZWA_MPZ = "NazwaMPZ";
        public static readonly string ORG_KOD_MPZ = "KodMPZ";
    }
}
