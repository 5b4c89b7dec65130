/*
 * DokumentInwent carries one inventory document with an optional parent link and the
 * organisational unit it belongs to. DokumentyInwent is a list of them that also exposes two
 * property names as strings.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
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

	public class DokumentyInwent : List<DokumentInwent>
	{
		/// <summary>
		/// nameof keeps these strings matched to the property names through renames.
		/// </summary>
		public static readonly string ORG_NAZWA_MPZ = nameof(DokumentInwent.NazwaMPZ);
		public static readonly string ORG_KOD_MPZ = nameof(DokumentInwent.KodMPZ);
	}
}
