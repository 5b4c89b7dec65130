/*
 * Edits one JpkST record and saves it through JpkDAL, cutting the time of day off every date
 * before the base save runs.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using System;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class JednolityPlikKontrolnySTSzczegolyViewModel : DetailViewModel<JpkST>
    {
        #region Serwisy

        [ServiceProperty]
        public virtual IJednolityPlikKontrolnyDAL JpkDAL { get { throw new NotSupportedException(); } } // injected by IoC

        #endregion Serwisy

        protected override void ZapiszRekord()
        {
            // An edit updates the file; a new or duplicated one is inserted.
            JpkDAL.ZapiszJpkST(_Entity, Mode == DetailViewMode.Edit);
        }

        [Command]
        public override void Zapisz()
        {
            // Date keeps only the day, so 14:30 on some day becomes 00:00 of that day, and the
            // year bounds compare as whole days.
            _Entity.RokObrotowyDataOd = _Entity.RokObrotowyDataOd.Date;
            _Entity.RokObrotowyDataDo = _Entity.RokObrotowyDataDo.Date;

            // The tax-year bounds are optional: null stays null, and only values that are set get
            // truncated.
            if (_Entity.RokPodatkowyDataOd != null)
                _Entity.RokPodatkowyDataOd = ((DateTime)_Entity.RokPodatkowyDataOd).Date;

            if (_Entity.RokPodatkowyDataDo != null)
                _Entity.RokPodatkowyDataDo = ((DateTime)_Entity.RokPodatkowyDataDo).Date;

            // Runs last so that the base save sees the normalized dates.
            base.Zapisz();
        }
    } // JednolityPlikKontrolnySTSzczegolyViewModel class
}
