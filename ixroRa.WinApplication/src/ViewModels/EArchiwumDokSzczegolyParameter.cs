/*
 * Carries a Dok for the detail window plus the eArchive document kind id used when adding.
 */
using System;
using System.Linq.Expressions;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
	public class EArchiwumDokSzczegolyParameter : DetailViewParameter<Dok>
	{
		public Guid IdRodzajuDok { get; set; }
	}
}
