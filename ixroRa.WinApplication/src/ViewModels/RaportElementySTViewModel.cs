/*
 * Builds the fixed-asset elements report from filter fields, an organization picker and a code
 * picker, the two pickers being child view models. UtworzRaport passes every filter to
 * _RaportElementySTDB.Generuj while a wait form is shown. It then either returns the data for
 * export or fills the print parameters with readable descriptions of the filter. Konfiguruj has to
 * run before an export, because for one company it sets TabelaRaportu, which the export path sends
 * along with the data.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class RaportElementySTViewModel : RaportParametryViewModel
	{
		/// <summary>
		/// The DevExpress POCO proxy overrides this getter to return the registered service; the
		/// throw only runs on an instance built without the proxy.
		/// </summary>
		[ServiceProperty]
		public virtual IRaportElementySTDB _RaportElementySTDB { get { throw new NotSupportedException(); } }

        // Filtr
        public virtual string NrGs { get; set; }
        public virtual bool LokPodrzedne { get; set; }
        public virtual bool LokInneElem { get; set; }
        public virtual int LokZewnetrzne { get; set; }
        public virtual string LokSynorix { get; set; }
        private OrganizacjeWyborViewModel OrganizacjeWyborVM { get; }
        private SKodowWyborViewModel SKodowWyborVM { get; }

		public RaportElementySTViewModel()
		{
			this.OrganizacjeWyborVM = this.CreateChildViewModel<OrganizacjeWyborViewModel>();
			this.SKodowWyborVM = this.CreateChildViewModel<SKodowWyborViewModel>();

            // Filtr
            this.LokInneElem = true;
		}

        [Command(false)]
		protected override void Konfiguruj()
		{
			// Only when the current company matches StaleST.ID_FIRMY_DORDEREN is a target table
			// named; for any other company TabelaRaportu is left untouched.
			if (ParametryST.IdFirmy == StaleST.ID_FIRMY_DORDEREN)
			{
				TabelaRaportu = "RAPORTY_XLSX_ELEMENTY_ST";
			}
		}

		protected override string ExportKey()
		{
			return "Form_RaportElementyStEksport";
		}
		
        protected override object UtworzRaport(bool export, Dictionary<string, object> parameters)
		{
			object result;
			WaitFormService.ShowWaitForm();
			try
			{
				result = _RaportElementySTDB.Generuj(export, NrGs, OrganizacjeWyborVM.Selected?.IdOrganizacji, LokPodrzedne, LokInneElem, LokZewnetrzne, LokSynorix, (List<SKod>)SKodowWyborVM.Kody);
			}
			finally
			{
				// Closing the wait form in finally keeps it from staying open when Generuj throws.
				WaitFormService.CloseWaitForm();
			}

			if (export)
			{
				if (ParametryST.IdFirmy == StaleST.ID_FIRMY_DORDEREN)
				{
					// For that company the result has to implement IListSource; its list and
					// TabelaRaportu are sent together as EksportDane.
					return new EksportDane { Dane = ((System.ComponentModel.IListSource)result).GetList(), Tabela = TabelaRaportu };
				}

				return result;
			}
			else
			{
                string opisSpecjalnychLok;
                // Only the values 2, 14 and 15 produce a note; any other value leaves it empty, so
                // the SYNORIX step below adds no comma.
                switch (LokZewnetrzne)
                {
                	case 2:
                        opisSpecjalnychLok = "tylko PSD";
                    	break;
                    
                	case 14:
                        opisSpecjalnychLok = "tylko punkty zewnętrzne";
                    	break;
                    
                	case 15:
                        opisSpecjalnychLok = "bez punktów zewnętrznych";
                    	break;
                    
                	default:
                        opisSpecjalnychLok = string.Empty;
                    	break;
                }

                // The SYNORIX code goes in front of the special location note, e.g. "SYNORIX 12, tylko
                // PSD", or just "SYNORIX 12" when there is no note.
                if (!string.IsNullOrWhiteSpace(LokSynorix))
                {
                    if (opisSpecjalnychLok != string.Empty)
                    {
                    	opisSpecjalnychLok = ", " + opisSpecjalnychLok;
                    }

                    opisSpecjalnychLok = String.Format("SYNORIX {0}{1}", LokSynorix, opisSpecjalnychLok);
                }

				parameters["NazwaFirmy"] = ParametryST.NazwaFirmy;
				parameters["AdresFirmy"] = ParametryST.AdresFirmy;
				parameters["Lokalizacja"] = OrganizacjeWyborVM.FiltrOpis(LokPodrzedne, opisSpecjalnychLok);
				parameters["GrupaST"] = (!string.IsNullOrWhiteSpace(NrGs)) ? NrGs : "wszystkie";
				// Passes a flag that is true when at least one code is selected, not the codes
				// themselves.
				parameters["Kody"] = (((List<SKod>)SKodowWyborVM.Kody).Count > 0);

				return result;
			}
		}
	}
}
