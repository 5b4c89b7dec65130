/*
 * Reads the stock of one virtual warehouse from the database. A stored procedure gets the firm and
 * user ids from the application parameters, plus the warehouse, an optional organization, a false
 * equipment flag and the protocol number. Its rows are mapped into ElementyNaStanieWM. When asked,
 * it then attaches each element's purchase codes, keeps only elements that allow selection, and
 * finally sorts with the given parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.FENTALIN
{
   #region ElementyNaStanieWMDB

   public sealed class ElementyNaStanieWMDB : BaseDAL, IElementyNaStanieWMDB
	{
		#region Properties

		[ixroRa.Common.Framework.ServiceDependency]
		public IKodyZakupuDB KodyZakupuDB { get; set; }
		
		#endregion


		#region IElementyWMDB Members

		ElementyNaStanieWM IElementyNaStanieWMDB.WczytajStanWirtualnegoMagazynu(Guid idWirtualnegoMagazynu, Guid? idOrganizacji, string numerProtokolu,
														bool tylkoElementyDoPrzekazania, bool wczytajKodyElemNaStanieWM, SortowanePoleEventArgs e)
		{
			var elementyNaStanieWM = base.StoredProc("www_WM_STANY_WIRTUALNYCH_MAGAZYNOW_LISTA", new SqlParameter[]
			{
				base.Parameter("@P_ID_FIRMY", this.ParametryST.IdFirmy, System.Data.SqlDbType.UniqueIdentifier),
				base.Parameter("@P_ID_UZYTKOWNIKA", this.ParametryST.IdUzytkownika, System.Data.SqlDbType.UniqueIdentifier),
				base.Parameter("@P_ID_WIRTUALNEGO_MAGAZYNU", idWirtualnegoMagazynu, System.Data.SqlDbType.UniqueIdentifier),
				base.Parameter("@P_ID_ORGANIZACJI", idOrganizacji, System.Data.SqlDbType.UniqueIdentifier),
				base.Parameter("@P_ZT_WYPOSAZENIE", WyroznikTN.ToChar(false), SqlDbType.Char, 1),
				base.Parameter("@P_WMP_NUMER_PROTOKOLU", numerProtokolu, SqlDbType.VarChar, 20)
			}).GetList<ElementNaStanieWM, ElementyNaStanieWM>();

			if (wczytajKodyElemNaStanieWM)
			{
                // One query loads the codes for the whole warehouse instead of one query per
                // element.
                var kodyZakupu = this.KodyZakupuDB.WczytajKodyElementowProtokolu(null, idWirtualnegoMagazynu, null, 'N', null);

                // The group join keeps every element; an element with no matching purchase id gets
                // an empty group.
                var kodyZakupuWgElementuNaStanieWM = from elem in elementyNaStanieWM
                                                     join kod in kodyZakupu 
                                                        on elem.IdZakupu equals kod.IdZakupu 
                                                        into kody
                                                     select new { elem, kody };

				foreach (var item in kodyZakupuWgElementuNaStanieWM)
				{
					// Each element gets a fresh list ordered by code symbol. For example, codes B
					// and A are stored as A, B.
					item.elem.KodyElementuNaStanieWM = new KodyZakupu();
					item.elem.KodyElementuNaStanieWM.AddRange(from k in item.kody
																orderby k.Symbol
																select k);
				}

			}

			if (tylkoElementyDoPrzekazania)
			{
				// Filtering builds a new collection after the codes are attached, so the elements
				// that are kept still have their codes.
				elementyNaStanieWM = new ElementyNaStanieWM(from el in (IEnumerable<ElementNaStanieWM>)elementyNaStanieWM where el.DostepnyWyborElementu() select el);
			}

			// Sorting comes last, so it applies only to the elements that are returned.
			elementyNaStanieWM.Sort(e);

			return elementyNaStanieWM;
		}
		
		#endregion


		#region ISupportAppParameters Members

		/// <summary>
		/// Write-only; sets the base ParametryST from which the firm and user ids for the query are
		/// read.
		/// </summary>
		IParametryAplikacji ISupportAppParameters.ParametryST
		{
			set { base.ParametryST = value; }
		}

		#endregion
	}   
   
   #endregion
}
