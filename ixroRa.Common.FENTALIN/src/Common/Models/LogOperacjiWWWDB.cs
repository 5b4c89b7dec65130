/*
 * Loads the L_SK operation log entries for one id and company, newest first. Each entry without
 * data of its own is filled with the data of the nearest older entry that had some, and ZmianaPraw
 * marks the entries that carried their own data.
 */
using ixroRa.Common.Utils.DB;
using ixroRa.WinApplication.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ixroRa.Common.Models
{
	public class LogOperacjiWWWDB : BaseDAL, ILogOperacjiWWWDB
	{
		public List<LogOperacjiWWW> WczytajLogOperacji(Guid idKthAlt, int idFirmyInt)
		{
			List<LogOperacjiWWW> logOperacjiAsyc;

			// With AsNoTracking and the context disposed right after ToList, the Dane edits below
			// change only the returned objects and are never saved.
			using (var dbContext = DatabaseContext<LogOperacjiWWWDbContext>())
			{
				logOperacjiAsyc =
				   dbContext.LogOperacjiLista
					  .AsNoTracking()
					  .Where(lo => lo.IdKthAlt == idKthAlt &&
									lo.IdFirmyInt == idFirmyInt &&
									lo.TypOperacji == "L_SK")
					  .OrderByDescending(lo => lo.IdLogOperacji)
					  .ToList();

			}

			if (logOperacjiAsyc.Count > 0)
			{
				// Szukanie ostatniej [potencjalnej] zmiany dla danego wiersza
				int i = logOperacjiAsyc.Count - 1;
				string daneAlt = null;
				while (i >= 0)
				{
					logOperacjiAsyc[i].ZmianaPraw = !string.IsNullOrWhiteSpace(logOperacjiAsyc[i].Dane);

					if (logOperacjiAsyc[i].ZmianaPraw)
						daneAlt = logOperacjiAsyc[i].Dane;
					else
						logOperacjiAsyc[i].Dane = daneAlt;

					i--;
				}
			}

			return logOperacjiAsyc;
		}


	}




}
