/*
 * Base user control whose view services (controller, presenter, events, control registration) are
 * delegated to an ObslugaWidokuWin created outside the designer. A derived control must call
 * UC_Bazowa_Load from its own load handler; that passes the parent form down to any lookup control
 * and then runs the shared load logic with OnFormLoad as the hook. View state is not held here but
 * read from the parent form, so a control and its form share one IStanWidokuBazowy. A lookup is
 * another UC_Bazowa wrapped in a popup: it is remembered in _UCLookup, exposed through Kontrolki
 * so it is included in control scans, and closed with UCZamknijLookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ixroRa.Common.Framework;
using System.Linq.Expressions;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>Bazowa kontrolka użytkownika.</summary>
    /// <remarks>Zasady:
    /// - w konstruktorze wywolwana metoda InitializeComponent()
    /// - usercontrol zawiera obiekt ObslugaWidokuWin w polu _ObslugaWidokuWin
    /// - podpiac w zdarzeniu load wywołanie Framework.UC_Bazowa_Load()
    /// - wstawić nowe właściwości ustawiane w procedurach wywołanych w Framework.UC_Bazowa_Load() - muszą być to właściwości publiczne (ew. z atrybutami do ADO), nieindeksowane
    /// - w odpowiednich kontrolkach, np. TextEdit ustawić EditValue na Linq.<właściwość>
    /// - dla każdej kontrolki i każdego polecenia, które ma się na niej wykonywać należy zarejestrować kontrolkę we właściwości Load:
    /// _ObslugaWidokuWin.RejestrujKontrolke(kontrolka);
    /// - dla DefaultView i wszystkich podrzędnych widoków obsługa zdarzenia FocusedRowChanged powinna sprawdzać wartość _ObslugaWidokuWin.StanWidoku.InicjalizacjaWToku
    /// - odświeżenie zawartości widoku wykonuje metoda Reload
    /// </remarks> 
    public partial class UC_Bazowa : XtraUserControl, IUCBazowa, IUCFormBazowa, IWidokBazowy
    {
        /// <summary>Obsługa widoku Windows Forms.</summary>
        protected readonly ObslugaWidokuWin _ObslugaWidokuWin;
        /// <summary>
        /// Cached parent whose StanWidoku this control returns; filled lazily by StanWidoku or set
        /// explicitly by KonfigurujDropDown, which a lookup uses to adopt its host's form.
        /// </summary>
        private IWidokBazowy _ParentForm;

        /// <inheritdoc/>
        protected EventOnStronicowaneZrodloDanychSelect _OnStronicowaneZrodloDanychSelect;

        /// <summary>
        /// Only one lookup is remembered; a second UCPrzygotujWyswietlanieLookup call replaces it.
        /// </summary>
        private UC_Bazowa _UCLookup;

        /// <summary>Konstruktor.</summary>
        public UC_Bazowa()
        {
            InitializeComponent();
            // The static check is used because the instance DesignMode is not yet valid in a
            // constructor, as the control has no site. In the designer _ObslugaWidokuWin stays
            // null, which is why members test DesignMode before touching it.
            if (!ObslugaWidokuWin.DesignMode)
            {
                _ObslugaWidokuWin = new ObslugaWidokuWin(this);
            }
        }

        internal void UC_Bazowa_Load()
        {
            if (!DesignMode)
            {
                // Configures the lookup before Form_Load, so the lookup and every UC_Bazowa nested
                // in it already read view state from this control's form.
                if (_UCLookup != null)
                {
                    _UCLookup.KonfigurujDropDown(this.ParentForm as IWidokBazowy);
                }
                _ObslugaWidokuWin.Form_Load(this, OnFormLoad);
            }
        }

        /// <summary>Wywoływane podczas wykonywania formatki.</summary>
        protected virtual void OnFormLoad()
        {
        }

        #region IUCFormBazowa Members
        /// <inheritdoc/>
        [Browsable(false)]
        public string IdWidoku
        {
            get
            {
                if (DesignMode)
                {
                    return string.Empty;
                }
                return _ObslugaWidokuWin.IdWidoku;
            }
        }

        /// <inheritdoc/>
        [Browsable(false)]
        public IStanWidokuBazowy StanWidoku
        {
            get
            {
                if (DesignMode)
                {
                    return null;
                }
                // Resolved once and cached; afterwards a change of ParentForm is not picked up.
                if (_ParentForm == null)
                {
                    _ParentForm = this.ParentForm as IWidokBazowy;
                }
                return _ParentForm.StanWidoku;
            }
        }

        /// <inheritdoc/>
        public void KonfigurujDropDownInternal(Control kontrolka)
        {
            // Called for each control visited by WykonajDlaWszystkichKontrolek; controls that are
            // not UC_Bazowa are ignored.
            if (kontrolka is UC_Bazowa)
            {
                ((UC_Bazowa)kontrolka).KonfigurujDropDown(_ParentForm);
            }
        }

        /// <inheritdoc/>
        public void KonfigurujDropDown(IWidokBazowy parentForm)
        {
            // The parent is stored before the walk because KonfigurujDropDownInternal passes
            // _ParentForm on to each child.
            _ParentForm = parentForm;
            ObslugaWidokuWin.WykonajDlaWszystkichKontrolek(this.Controls, KonfigurujDropDownInternal);
        }

        /// <inheritdoc/>
        public event EventOnStronicowaneZrodloDanychSelect OnStronicowaneZrodloDanychSelect
        {
            add
            {
                // Handlers go into the protected field so derived classes can raise the event by
                // invoking it directly.
                _OnStronicowaneZrodloDanychSelect += value;
            }
            remove
            {
                _OnStronicowaneZrodloDanychSelect -= value;
            }
        }

        /// <inheritdoc/>
        public event EventOnStronicowaneZrodloDanychSelectCount OnStronicowaneZrodloDanychSelectCount
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <inheritdoc/>
        [Browsable(false)]
        public IEnumerable Kontrolki
        {
            get
            {
                // Without a lookup the live Controls collection is returned. Otherwise a new list
                // is built: for example three child controls plus the lookup gives four entries,
                // so the lookup appears at top level even though it sits inside the popup.
                if (_UCLookup == null)
                {
                    return this.Controls;
                }
                else
                {
                    List<Control> listaKontrolek = new List<Control>();
                    foreach (var widok in this.Controls)
                    {
                        listaKontrolek.Add((Control)widok);
                    }
                    if (_UCLookup != null)
                    {
                        listaKontrolek.Add(_UCLookup);
                    }
                    return listaKontrolek;
                }
            }
        }

        /// <inheritdoc/>
        [Browsable(false)]
        public ISesjaBazowa Sesja
        {
            get
            {
                if (DesignMode)
                {
                    return null;
                }
                return UstawieniaWinApp.Sesja;
            }
        }

        /// <inheritdoc/>
        [Browsable(false)]
        public IControllerBazowy Controller
        {
            get
            {
                if (DesignMode)
                {
                    return null;
                }
                return _ObslugaWidokuWin.Controller(this);
            }
        }

        /// <inheritdoc/>
        [Browsable(false)]
        public IPresenterBazowy Presenter
        {
            get
            {
                if (DesignMode)
                {
                    return null;
                }
                return _ObslugaWidokuWin.Presenter(this);
            }
        }

        /// <inheritdoc/>
        protected void WywolajZdarzenie<TEventArgs>(EventHandler<TEventArgs> zdarzenie, TEventArgs e)
            where TEventArgs : EventArgs
        {
            _ObslugaWidokuWin.WywolajZdarzenie<TEventArgs>(zdarzenie, e);
        }

        /// <inheritdoc/>
        protected void WywolajZdarzenie<TEventArgs>(EventHandler<TEventArgs> zdarzenie, object sender, TEventArgs e)
            where TEventArgs : EventArgs
        {
            _ObslugaWidokuWin.WywolajZdarzenie<TEventArgs>(zdarzenie, sender, e);
        }

        /// <inheritdoc/>
        protected bool WywolajZdarzenie(Action zdarzenie)
        {
            return _ObslugaWidokuWin.WywolajZdarzenie(zdarzenie);
        }

        /// <inheritdoc/>
        protected bool WywolajZdarzenie<T>(Action<T> zdarzenie, T parametr, bool oknoOczekiwania)
        {
            // The wait window opens before the handler runs and is closed in finally, so it closes
            // even when the handler throws; the result is whatever ObslugaWidokuWin reports.
            if (oknoOczekiwania)
            {
                Form_OknoOczekiwania.Wyswietl(null);
            }
            try
            {
                return _ObslugaWidokuWin.WywolajZdarzenie<T>(zdarzenie, parametr);
            }
            finally
            {
                if (oknoOczekiwania)
                {
                    Form_OknoOczekiwania.Zamknij();
                }
            }
        }

        /// <inheritdoc/>
        protected bool WywolajZdarzenie<T>(Action<T> zdarzenie, T parametr)
        {
            // Same call with no wait window.
            return WywolajZdarzenie<T>(zdarzenie, parametr, false);
        }

        /// <inheritdoc/>
        protected void RejestrujKontrolke(string nazwaPolecenia, object kontrolka)
        {
            // Registration is scoped to this view's IdWidoku, unlike RejestrujKontrolkeGlobalnie,
            // which registers without a view id.
            _ObslugaWidokuWin.RejestrujKontrolke(IdWidoku, nazwaPolecenia, kontrolka);
        }

        /// <inheritdoc/>
        protected void RejestrujKontrolkeGlobalnie(string nazwaPolecenia, object kontrolka)
        {
            _ObslugaWidokuWin.RejestrujKontrolkeGlobalnie(nazwaPolecenia, kontrolka);
        }

        /// <inheritdoc/>
        protected PopupContainerControl UCPrzygotujWyswietlanieLookup(UC_Bazowa uc, int szerokosc, int wysokosc)
        {
            // The lookup fills the popup through Dock.Fill. Its MinimumSize is copied only when
            // set, so the popup can shrink freely otherwise. Padding is 2 on the left, top and
            // right and 0 at the bottom. The popup is added to this control and returned to the
            // caller for attaching to an editor.
            _UCLookup = uc;
            uc.Dock = DockStyle.Fill;
            var popup = new PopupContainerControl();
            popup.Size = new Size(szerokosc, wysokosc);
            if (!uc.MinimumSize.IsEmpty)
            {
                popup.MinimumSize = uc.MinimumSize;
            }
            popup.Padding = new Padding(2, 2, 2, 0);
            popup.Controls.Add(uc);
            this.Controls.Add(popup);
            return popup;
        }

        /// <inheritdoc/>
        protected void UCZamknijLookup()
        {
            // Walks up from this control to the first PopupContainerControl ancestor and closes
            // the popup of its owning editor. The walk stops without closing if that popup has no
            // owner, and nothing happens when there is no popup ancestor, because the loop then
            // ends at a null parent.
            Control parent = this;
            while (parent != null)
            {
                parent = parent.Parent;
                if(parent is PopupContainerControl)
                {
                    var owner = ((PopupContainerControl)parent).OwnerEdit;
                    if(owner == null)
                    {
                        break;
                    }
                    owner.ClosePopup();
                    break;
                }
            }
        }
        #endregion
    }
}
