/*
 * Exposes the purchase id held by the view as read-only. ProtokolyElementuController reads it in
 * Run.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// ProtokolyElementuPresenter
    /// </summary>
    public sealed class ProtokolyElementuPresenter : PresenterBazowy<IProtokolyElementuView>, IProtokolyElementuPresenter
    {
        #region Public

        #region IProtokolyElementuPresenter

        #region Właściwości

        /// <summary>
        /// Read-only pass-through from the view.
        /// </summary>
        Guid IProtokolyElementuPresenter.IdZakupu
        {
            get { return _Widok.IdZakupu; }
        }

        #endregion

        #endregion

        #endregion


        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            #region Reakcja na zdarzenia widoku

            #endregion
        }
    }
}
