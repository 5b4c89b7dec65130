/*
 * Connects the automatic-task view to its data. On start and after the delete command it reloads
 * the full task list into the view. It answers the view's detail request by loading the protocol
 * referenced in a command-1 task's XML data.
 */
using System;
using System.Xml.Linq;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class AutoZadaniaPresenter : PresenterBazowy<IAutoZadaniaView>, IAutoZadaniaPresenter
    {
        [ServiceDependency]
        public IAutoZadaniaDB _AutoZadaniaDB { get; set; }

        [ServiceDependency]
        public IProtokolyDB _ProtokolyDB { get; set; }

        public override void Initialize()
        {
            _Widok.OnWyswietlSzczegolyZadania += autoZadanie =>
            {
                // For command 1, Dane must be XML whose root has an ID_PROTOKOLU element holding a
                // GUID. A missing element throws NullReferenceException and a malformed GUID
                // throws FormatException. Any other command returns null, so the view gets no
                // details.
                if (autoZadanie.Polecenie == 1)
                {
                    XDocument dane = XDocument.Parse(autoZadanie.Dane);
                    Guid idProtokolu = new Guid(dane.Root.Element("ID_PROTOKOLU").Value);

                    Protokoly protokoly = new Protokoly();
                    protokoly.Add(_ProtokolyDB.WczytajProtokol(idProtokolu));

                    return protokoly;
                }

                return null;
            };
        }

        public override void Run()
        {
            base.Run();
            _Widok.WyswietlAutoZadania(_AutoZadaniaDB.WczytajAutoZadania());
        }

        [Command("090")]
        private void PolecenieAutoZadaniaUsunWykonaneZadania_OnWykonaj()
        {
            _AutoZadaniaDB.UsunWykonaneZadania();
            // The list is reloaded after the delete, so the view no longer shows rows the
            // procedure removed.
            _Widok.WyswietlAutoZadania(_AutoZadaniaDB.WczytajAutoZadania());
        }
    }
}
