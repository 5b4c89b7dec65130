/*
 * Reuses the inherited protocol review list and filter, hides the add and retry buttons, and meets
 * the view interface mostly with empty members, so only the rejection reason carries real data
 * from this view.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;

namespace ixroRa.WinApplication
{
    [Controller(typeof(ProtokolyPrzegladController))]
    [Presenter(typeof(ProtokolyPrzegladPresenter))]
    public sealed partial class UC_ProtokolyDoAkceptacjiPrzeglad : UC_ProtokolyPrzegladBazowy, IProtokolyPrzegladView
    {
        public UC_ProtokolyDoAkceptacjiPrzeglad()
        {
            InitializeComponent();
            // Both buttons come from the base control; they are hidden after InitializeComponent
            // so this variant offers no add or retry action.
            btnDodaj.Visible = false;
            btnPonow.Visible = false;
        }

        protected override void OnFormLoad()
        {
            base.OnFormLoad();
        }

		/// <summary>
		/// The empty add and remove bodies drop every subscriber, so this event never reaches any
		/// handler.
		/// </summary>
		event Action<String> IProtokolyPrzegladView.OnAktualizujSYNORIX { add { } remove { } }
        string IProtokolyPrzegladView.PowodOdrzucenia
        {
            // Read through the inherited helper on each access, not cached.
            get { return PowodOdrzuceniaProtokolu(); }
        }

        Guid IProtokolyPrzegladView.IdOrganizacjiAkceptacji
        {
            // Always yields Guid.Empty and ignores assignments.
            get { return Guid.Empty; }
            set { }
        }

        bool IProtokolyPrzegladView.AktualizacjaSYNORIX
        {
            set { }
        }
    }
}
