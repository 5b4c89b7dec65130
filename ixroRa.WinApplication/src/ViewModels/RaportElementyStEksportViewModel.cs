/*
 * Adds record-level commands to a report export: viewing, scanning and printing a protocol, and
 * scanning a stock-confirmation document. Each command reads its key from the selected Rekord
 * through OdczytPola and opens a screen through the DelphiCOMService registered under the
 * PROTOKOLY key. Changing Rekord re-evaluates all four CanExecute methods. These enable a command
 * only when the needed id is present and, for the scans, only when the matching scanned flag reads
 * true.
 */
using System;
using System.Data;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Services;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class RaportElementyStEksportViewModel : EksportViewModel
	{
        private IDelphiCOMService DelphiCOMService { get { return this.GetService<IDelphiCOMService>(DelphiCOMServiceKey.PROTOKOLY); } }
		[ServiceProperty]
		public virtual IProtokolyDB _ProtokolyDB { get { throw new NotSupportedException(); } }

		public virtual object Rekord { get; set; }
		protected virtual void OnRekordChanged()
		{
			this.RaiseCanExecuteChanged(vm => vm.ProtokolPrzeglad());
			this.RaiseCanExecuteChanged(vm => vm.ProtokolSkan());
			this.RaiseCanExecuteChanged(vm => vm.ProtokolWydruk());

			this.RaiseCanExecuteChanged(vm => vm.PotwierdzenieStanuKartotekiSkan());
		}

		private object OdczytPola(string nazwaPola)
		{
			// Any Rekord that is not a DataRowView, null included, reads as DBNull.Value for every
			// field.
			if (Rekord is DataRowView)
			{
				return ((DataRowView)Rekord)[nazwaPola];
			}

			return global::System.DBNull.Value;
		}

		private global::System.Guid? IdProtokolu { get { return ObiektDB.AsNullable<global::System.Guid>(OdczytPola("ID_PROTOKOLU")); } }
		/// <summary>
		/// When ToNullableBool gives null, GetValueOrDefault yields false, which disables the
		/// protocol scan command.
		/// </summary>
		private bool ProtokolZeskanowany { get { return WyroznikTN.ToNullableBool(ObiektDB.AsString(OdczytPola("PROTOKOL_ZESKANOWANY"))).GetValueOrDefault(); } }

		private long? IdPotwierdzeniaStanu { get { return ObiektDB.AsNullable<long>(OdczytPola("ID_POTWIERDZENIA_STANU")); } }
		private bool PotwierdzenieZeskanowane { get { return WyroznikTN.ToNullableBool(ObiektDB.AsString(OdczytPola("POTWIERDZENIE_ZESKANOWANE"))).GetValueOrDefault(); } }

        [Command]
        public void ProtokolPrzeglad()
        {
            // Value relies on CanProtokolPrzeglad having required HasValue; with no id it would
            // throw InvalidOperationException.
            DelphiCOMService.Show("ProtokolPrzeglad", IdProtokolu.Value);
        }

        protected bool CanProtokolPrzeglad()
        {
            return IdProtokolu.HasValue;
        }

        [Command]
        public void ProtokolSkan()
        {
			// The id is read once into a local so that the load and the scan parameters use the
			// same value, even if Rekord changes while the wait form is up.
			var idProtokolu = IdProtokolu.Value;
			// Numer systemowy
			Protokol p;
			WaitFormService.ShowWaitForm();
			try
			{
				// The protocol is loaded only to get the NumerSystemowy that the scan screen
				// needs.
				p = _ProtokolyDB.WczytajProtokol(idProtokolu);
			}
			finally
			{
				WaitFormService.CloseWaitForm();
			}
            DelphiCOMService.Show("SkanDokumentu", new SkanDokumentuParametry { IdDokumentu = idProtokolu.ToString(), RodzajDokumentu = (int)ST_RodzajeDokumentowDoSkanowania.DOW_PROTOKOL, Numer = p.NumerSystemowy });
        }

        protected bool CanProtokolSkan()
        {
            return IdProtokolu.HasValue && ProtokolZeskanowany;
        }

        [Command]
        public void ProtokolWydruk()
        {
            DelphiCOMService.Show("RaportWin", new RaportProtokolParametryWejsciowe(IdProtokolu.Value));
        }

        protected bool CanProtokolWydruk()
        {
            return IdProtokolu.HasValue;
        }

        [Command]
        public void PotwierdzenieStanuKartotekiSkan()
        {
            // Unlike the protocol scan, this leaves the document id empty and sends the
            // confirmation id as Numer.
            DelphiCOMService.Show("SkanDokumentu", new SkanDokumentuParametry { IdDokumentu = string.Empty, RodzajDokumentu = (int)ST_RodzajeDokumentowDoSkanowania.DOW_CENSUS, Numer = IdPotwierdzeniaStanu.Value });
        }

        protected bool CanPotwierdzenieStanuKartotekiSkan()
        {
            return IdPotwierdzeniaStanu.HasValue && PotwierdzenieZeskanowane;
        }
	}
}
