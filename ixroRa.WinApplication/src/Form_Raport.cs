using System;
using DevExpress.XtraReports.UI;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    /// <summary>
    /// Widok raportu starszej ścieżki. Parametrem jest ParametryWejscioweRaportu; po załadowaniu widoku
    /// prezenter raportu (ixroRa.Common.FENTALIN.Raport{nazwa}Presenter, wskazany przez PresenterBuilder
    /// z parametru REPORT_EMBEDDED_RESOURCE) tworzy XtraReport, który widok pokazuje w podglądzie wydruku.
    /// </summary>
    public class Form_Raport : Form_Bazowa, IRaportView
    {
        private ParametryWejscioweRaportu _ParametryWejscioweRaportu;

        public override void Initialize(object parameter)
        {
            _ParametryWejscioweRaportu = (ParametryWejscioweRaportu)parameter;
            base.Initialize(parameter);
        }

        private XtraReport _Raport;

        protected override void Form_Bazowa_Load(object sender, EventArgs e)
        {
            base.Form_Bazowa_Load(sender, e);
            // Podgląd zastępuje okno widoku, które zamyka się po zamknięciu podglądu; bez raportu
            // (błąd jego tworzenia zgłosiła już obsługa widoku) zamyka się od razu.
            BeginInvoke(new Action(() =>
            {
                _Raport?.ShowPreviewDialog();
                Close();
            }));
        }

        protected override void OnFormLoad()
        {
            base.OnFormLoad();
            _Raport = _OnUtworzRaport();
        }

        private event Func<XtraReport> _OnUtworzRaport;
        event Func<XtraReport> IRaportView.OnUtworzRaport
        {
            add { _OnUtworzRaport += value; }
            remove { _OnUtworzRaport -= value; }
        }

        private event Func<string> _OnUtworzNazwePlikuPDF;
        event Func<string> IRaportView.OnUtworzNazwePlikuPDF
        {
            add { _OnUtworzNazwePlikuPDF += value; }
            remove { _OnUtworzNazwePlikuPDF -= value; }
        }

        string IRaportView.OdczytajParametrWejsciowyRaportu(string nazwaParametru)
        {
            return _ParametryWejscioweRaportu[nazwaParametru];
        }

        bool IRaportView.IstniejeParametrWejsciowyRaportu(string nazwaParametru)
        {
            return _ParametryWejscioweRaportu.ContainsKey(nazwaParametru);
        }
    }

    /// <summary>
    /// Widok "RaportWin", który prezentery i usługa protokołów otwierają po nazwie (wydruk protokołu,
    /// stanu kartoteki).
    /// </summary>
    public class Form_RaportWin : Form_Raport
    {
        public Form_RaportWin()
        {
            Text = "Raport";
        }
    }
}
