using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using DevExpress.XtraEditors;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>Bazowa formatka.</summary>
    /// <remarks>
    /// - tworzyć potomka, klikając prawym przyciskiem myszy i uruchamiająć kreator Nowa/Okno
    /// - w zdarzenie Form_Load wstawiać Bazowa_Form_Bazowa_Load
    /// - w konstruktorze wywolwana metoda InitializeComponent()
    /// - formatka zawiera obiekt ObslugaWidokuWin w polu _ObslugaWidokuWin
    /// - wstawić nowe właściwości ustawiane w procedurach wywołanych w Framework.Form_Bazowa_Load()
    /// - w odpowiednich kontrolkach, np. TextEdit ustawić EditValue na Linq.<właściwość>
    /// - dla każdej kontrolki i każdego polecenia, które ma się na niej wykonywać należy zarejestrować kontrolkę we właściwości Load:
    /// _ObslugaWidokuWin.RejestrujKontrolke(kontrolka);
    /// - jeżeli trzeba w zdarzenie FormClosing powinno być wstawione ObsludzZdarzenieFormClosingWidok
    /// </remarks>
    public partial class Form_Bazowa : XtraForm, IFormBazowa, IUCFormBazowa, IWidokBazowy
    {
        /// <summary>Obsługa widoku Windows Forms.</summary>
        protected readonly ObslugaWidokuWin _ObslugaWidokuWin;
        private IStanWidokuBazowy _StanWidoku;

        /// <summary>Konstruktor.</summary>
        public Form_Bazowa()
        {
            InitializeComponent();
            // In the designer neither the icon nor the view handler is set, and _ObslugaWidokuWin
            // stays null, so members that use it check DesignMode first.
            if (!ObslugaWidokuWin.DesignMode)
            {
                this.IconOptions.Icon = ixroRa.WinApplication.Framework.Properties.Resources.ixroRa_32x32;
                _ObslugaWidokuWin = new ObslugaWidokuWin(this);
            }
            // Load is wired here, so derived forms do not need to subscribe. Wiring
            // Form_Bazowa_Load again in a derived form would run the load handling twice.
            Load += Form_Bazowa_Load;
        }

        /// <summary>Czy należy sprawdzić połączenie z bazą podczas wykonywania metody Form_Bazowa_Load.</summary>
        protected virtual bool FormLoadSprawdzSesje => true;

        /// <summary>Metoda wywoływana podczas załadowania.</summary>
        protected internal virtual void Form_Bazowa_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                _ObslugaWidokuWin.Form_Load(this, OnFormLoad, FormLoadSprawdzSesje);
            }
        }

        /// <inheritdoc/>
        protected virtual void OnFormLoad()
        {
        }

        #region IFormBazowa Members
        /// <inheritdoc/>
        public virtual void Initialize(object parameter)
        {
            // This requires Sesja, which is null in the designer.
            DXForm.SetGridOptions(Sesja.Parametry, this);
        }
        /// <inheritdoc/>
        [Browsable(false)]
        public System.Collections.IEnumerable Kontrolki
        {
            get
            {
                return this.Controls;
            }
        }

        /// <inheritdoc/>
        [Browsable(false)]
        public ISesjaBazowa Sesja => DesignMode ? null : UstawieniaWinApp.Sesja;

        /// <inheritdoc/>
        [Browsable(false)]
        public IControllerBazowy Controller => DesignMode ? null : _ObslugaWidokuWin.Controller(this);

        /// <inheritdoc/>
        [Browsable(false)]
        public IPresenterBazowy Presenter => DesignMode ? null : _ObslugaWidokuWin.Presenter(this);

        /// <inheritdoc/>
        [Browsable(false)]
        public string IdWidoku => DesignMode ? string.Empty : _ObslugaWidokuWin.IdWidoku;

        /// <inheritdoc/>
        [Browsable(false)]
        public IStanWidokuBazowy StanWidoku
        {
            get
            {
                // Created lazily, once per form. UC_Bazowa children on this form return this same
                // instance from their own StanWidoku, so they share it. It stays null in the
                // designer.
                if(!DesignMode && _StanWidoku == null)
                {
                    _StanWidoku = new StanWidokuWin();
                }
                return _StanWidoku;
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
        protected void RejestrujKontrolke(string nazwaPolecenia, Control kontrolka)
        {
            _ObslugaWidokuWin.RejestrujKontrolke(IdWidoku, nazwaPolecenia, kontrolka);
        }

        /// <inheritdoc/>
        protected void RejestrujKontrolkeGlobalnie(string nazwaPolecenia, Control kontrolka)
        {
            _ObslugaWidokuWin.RejestrujKontrolkeGlobalnie(nazwaPolecenia, kontrolka);
        }

        #endregion
        #region IWidokBazowy Members

        bool IWidokBazowy.Visible
        {
            get
            {
                return Visible;
            }
            set
            {
                Visible = value;
            }
        }
        #endregion
    }
}
