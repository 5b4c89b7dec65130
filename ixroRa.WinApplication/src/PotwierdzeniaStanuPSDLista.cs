/*
 * Feeds the list screen of stock-confirmation configurations: rows come from the
 * IStanKartotekiPsdDB service, and new entries carry the current company and user ids from
 * ParametryST.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Linq; using System.Text; using System.Threading.Tasks; using System.Windows.Forms; using DevExpress.Mvvm.DataAnnotations; using DevExpress.XtraEditors; using DevExpress.XtraEditors.DXErrorProvider; using DevExpress.XtraEditors.Repository; using ixroRa.Common.FENTALIN; using ixroRa.WinApplication.Framework; using ixroRa.Common.Models; using ixroRa.Common.Utils.Extensions; using ixroRa.WinApplication.Framework.Extensions;
namespace ixroRa.WinApplication { [POCOViewModel] public class PotwierdzeniaStanuPSDListaViewModel : ixroRa.WinApplication.Framework.ListViewModel<ixroRa.Common.Models.PotwierdzenieStanuPsdKonfig> {
/// <summary>
/// The throwing getter is a placeholder; the DevExpress POCO proxy overrides this virtual property
/// to return the injected service.
/// </summary>
[ServiceProperty] public virtual IStanKartotekiPsdDB _StanKartotekiPsdDAL { get { throw new NotSupportedException(); } }
protected override IEnumerable<PotwierdzenieStanuPsdKonfig> GetEntities() { return _StanKartotekiPsdDAL.WczytajKonfiguracjePotwierdzeniaStanowPSD(); }
protected override PotwierdzenieStanuPsdKonfig CreateEntity() {
// IdUzytkownika is nullable, so .Value throws InvalidOperationException when no user id is set.
return new PotwierdzenieStanuPsdKonfig(ParametryST.IdFirmy, ParametryST.IdUzytkownika.Value); } } }
