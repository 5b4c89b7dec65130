#pragma warning disable 1591

// Companion types of the generated client Service.cs (one event handler and one event-args class
// for each asynchronous web method).
namespace ixroRa.Common.FENTALIN.ixroraWebService {

    /// <summary>
    /// Handlers must match this signature exactly. The sender is typed as object, so a handler that
    /// needs the raising object has to cast it.
    /// </summary>
    public delegate void TestCompletedEventHandler(object sender, TestCompletedEventArgs e);

    public partial class TestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Set once in the constructor and never reassigned here. It refers to the caller's array
        /// itself, not to a copy.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these args; code
        /// elsewhere only receives them.
        /// </summary>
        internal TestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            // A null array is stored as is. Nothing here checks the array's length or the types of
            // its elements.
            this.results = results;
        }
    }

    /// <summary>
    /// A distinct delegate type: a TestCompletedEventHandler instance cannot be assigned to it,
    /// even though both take the same shape of arguments.
    /// </summary>
    public delegate void ZgloszenieZmianSTCompletedEventHandler(object sender, ZgloszenieZmianSTCompletedEventArgs e);

    public partial class ZgloszenieZmianSTCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// When exception is not null, RaiseExceptionIfNecessary throws a TargetInvocationException
        /// with that exception as InnerException.
        /// </summary>
        internal ZgloszenieZmianSTCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Delegates are multicast, so several handlers can share one completion. Each receives the
    /// same args object and the same results array.
    /// </summary>
    public delegate void AktualizacjaSYNORIXCompletedEventHandler(object sender, AktualizacjaSYNORIXCompletedEventArgs e);

    public partial class AktualizacjaSYNORIXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Example: cancelled true and exception null give Cancelled true and Error null, and
        /// RaiseExceptionIfNecessary then throws InvalidOperationException.
        /// </summary>
        internal AktualizacjaSYNORIXCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Follows the standard (object, EventArgs-derived) event pattern, since
    /// AsyncCompletedEventArgs derives from EventArgs.
    /// </summary>
    public delegate void DodajZamowienieCompletedEventHandler(object sender, DodajZamowienieCompletedEventArgs e);

    public partial class DodajZamowienieCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// userState comes back unchanged through UserState. This lets one handler tell apart
        /// several concurrent calls of the same method. It may be null.
        /// </summary>
        internal DodajZamowienieCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            // The field holds the array reference, so a handler that changes an element changes it
            // for every later handler too.
            this.results = results;
        }
    }

    /// <summary>
    /// Changing this parameter list breaks every method already subscribed with this delegate type.
    /// </summary>
    public delegate void OdczytajZamowienieCompletedEventHandler(object sender, OdczytajZamowienieCompletedEventArgs e);

    public partial class OdczytajZamowienieCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// exception and cancelled are passed through with no check that only one is set, and the
        /// base class keeps both.
        /// </summary>
        internal OdczytajZamowienieCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            // Value-type results sit boxed in the object array, so reading one needs a cast to its
            // exact type. For example, an int needs (int); a (long) cast on it throws
            // InvalidCastException.
            this.results = results;
        }
    }

    /// <summary>
    /// Handlers of this type receive SrodkiTrwaleListaCompletedEventArgs only. A handler written
    /// for another args class needs its own delegate instance.
    /// </summary>
    public delegate void SrodkiTrwaleListaCompletedEventHandler(object sender, SrodkiTrwaleListaCompletedEventArgs e);

    public partial class SrodkiTrwaleListaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Code outside this assembly can receive these args but cannot create them, for example to
        /// fake a completion in a test.
        /// </summary>
        internal SrodkiTrwaleListaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Like every delegate here, a subscriber can be removed with the same method it was added
    /// with; delegates are compared by target and method.
    /// </summary>
    public delegate void StanKartotekiUzytkownikaCompletedEventHandler(object sender, StanKartotekiUzytkownikaCompletedEventArgs e);

    public partial class StanKartotekiUzytkownikaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Error takes exception exactly as given, so a handler sees the original exception type
        /// rather than a wrapper.
        /// </summary>
        internal StanKartotekiUzytkownikaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// A completion handler for AktualizujPrawa. Handlers attached to it run one after another, in
    /// the order they were added.
    /// </summary>
    public delegate void AktualizujPrawaCompletedEventHandler(object sender, AktualizujPrawaCompletedEventArgs e);

    public partial class AktualizujPrawaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// If both exception and cancelled are set, RaiseExceptionIfNecessary reports the error
        /// first: it throws TargetInvocationException, not InvalidOperationException.
        /// </summary>
        internal AktualizujPrawaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The delegate takes no return value, so each handler reports its outcome only through side
    /// effects.
    /// </summary>
    public delegate void OrganizacjeListaCompletedEventHandler(object sender, OrganizacjeListaCompletedEventArgs e);

    public partial class OrganizacjeListaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal OrganizacjeListaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            // The array is kept without copying, so its contents are whatever the producer put
            // there, in the producer's order.
            this.results = results;
        }
    }

    /// <summary>
    /// This handler signature binds to GrupySrodkowListaCompletedEventArgs, so it keeps completions
    /// of this method apart from the others at compile time.
    /// </summary>
    public delegate void GrupySrodkowListaCompletedEventHandler(object sender, GrupySrodkowListaCompletedEventArgs e);

    public partial class GrupySrodkowListaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Cancelled comes straight from the cancelled argument. With cancelled false and exception
        /// null, RaiseExceptionIfNecessary returns without throwing.
        /// </summary>
        internal GrupySrodkowListaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The delegate for DodajProtokol completions. A null delegate field means no handler is
    /// attached.
    /// </summary>
    public delegate void DodajProtokolCompletedEventHandler(object sender, DodajProtokolCompletedEventArgs e);

    public partial class DodajProtokolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The same parameter order holds across every args constructor in this set: results,
        /// exception, cancelled, userState.
        /// </summary>
        internal DodajProtokolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// A separate delegate type from DodajProtokolCompletedEventHandler, even though the names
    /// share a prefix. The two cannot be interchanged.
    /// </summary>
    public delegate void DodajProtokolPsdPzoZulCompletedEventHandler(object sender, DodajProtokolPsdPzoZulCompletedEventArgs e);

    public partial class DodajProtokolPsdPzoZulCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Passing a non-null exception together with a results array still stores the array, so a
        /// handler should not read results before checking Error.
        /// </summary>
        internal DodajProtokolPsdPzoZulCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for DodajProtokolPsdPzoP; it stands apart from the PsdPzoW and PsdPzoZul
    /// variants by its args type.
    /// </summary>
    public delegate void DodajProtokolPsdPzoPCompletedEventHandler(object sender, DodajProtokolPsdPzoPCompletedEventArgs e);

    public partial class DodajProtokolPsdPzoPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// userState is the only caller-supplied value that reaches the handler unchanged, through
        /// UserState.
        /// </summary>
        internal DodajProtokolPsdPzoPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for DodajProtokolPsdPzoW. Its args type differs from that of the PsdPzoP
    /// variant only in name.
    /// </summary>
    public delegate void DodajProtokolPsdPzoWCompletedEventHandler(object sender, DodajProtokolPsdPzoWCompletedEventArgs e);

    public partial class DodajProtokolPsdPzoWCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Construction does no work beyond storing the values, so building these args cannot fail
        /// because of the array's content.
        /// </summary>
        internal DodajProtokolPsdPzoWCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The delegate for KodyDlaGrupySrodka completions, which is distinct from the delegate for
    /// KodyDlaGrupSrodkow below.
    /// </summary>
    public delegate void KodyDlaGrupySrodkaCompletedEventHandler(object sender, KodyDlaGrupySrodkaCompletedEventArgs e);

    public partial class KodyDlaGrupySrodkaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// RaiseExceptionIfNecessary is inherited here too: it throws when Error is set or
        /// Cancelled is true, and otherwise does nothing.
        /// </summary>
        internal KodyDlaGrupySrodkaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The delegate for KodyDlaGrupSrodkow completions. The name differs from KodyDlaGrupySrodka,
    /// so a subscriber must pick the right one.
    /// </summary>
    public delegate void KodyDlaGrupSrodkowCompletedEventHandler(object sender, KodyDlaGrupSrodkowCompletedEventArgs e);

    public partial class KodyDlaGrupSrodkowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// An empty results array is accepted just like a null one; no element count is enforced.
        /// </summary>
        internal KodyDlaGrupSrodkowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for DaneUzytkownika; its args carry the same Error, Cancelled and
    /// UserState as every other args class here.
    /// </summary>
    public delegate void DaneUzytkownikaCompletedEventHandler(object sender, DaneUzytkownikaCompletedEventArgs e);

    public partial class DaneUzytkownikaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Example: exception set to a WebException gives Error as that WebException, and
        /// RaiseExceptionIfNecessary throws TargetInvocationException wrapping it.
        /// </summary>
        internal DaneUzytkownikaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for ElementyStNaStanieMagazynu. The sender parameter is typed object, as
    /// in every delegate in this file.
    /// </summary>
    public delegate void ElementyStNaStanieMagazynuCompletedEventHandler(object sender, ElementyStNaStanieMagazynuCompletedEventArgs e);

    public partial class ElementyStNaStanieMagazynuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The base class makes Error, Cancelled and UserState read-only, so a handler cannot alter
        /// the outcome for the handlers after it.
        /// </summary>
        internal ElementyStNaStanieMagazynuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for DrukujProtokol, bound to its own args type.
    /// </summary>
    public delegate void DrukujProtokolCompletedEventHandler(object sender, DrukujProtokolCompletedEventArgs e);

    public partial class DrukujProtokolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Boxed numbers in results must be unboxed with their exact type, just as for every other
        /// args class here.
        /// </summary>
        internal DrukujProtokolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for DaneProtokolu; do not confuse it with StatusyProtokolu or
    /// DrukujProtokol, each of which has its own delegate.
    /// </summary>
    public delegate void DaneProtokoluCompletedEventHandler(object sender, DaneProtokoluCompletedEventArgs e);

    public partial class DaneProtokoluCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// cancelled and exception are independent inputs. Only the caller decides whether a
        /// finished call is reported as cancelled.
        /// </summary>
        internal DaneProtokoluCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for UzytkownicyStLista. Subscribers must match its signature exactly.
    /// </summary>
    public delegate void UzytkownicyStListaCompletedEventHandler(object sender, UzytkownicyStListaCompletedEventArgs e);

    public partial class UzytkownicyStListaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The array reference is shared with the producer, so a handler keeping it beyond the
        /// event sees any later change to it.
        /// </summary>
        internal UzytkownicyStListaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for MagazynyLista, typed to its own args class.
    /// </summary>
    public delegate void MagazynyListaCompletedEventHandler(object sender, MagazynyListaCompletedEventArgs e);

    public partial class MagazynyListaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// A null userState gives a null UserState, so a handler that casts UserState must allow
        /// for null.
        /// </summary>
        internal MagazynyListaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for SlownikElementowLista, separate from every other list completion in
    /// this file.
    /// </summary>
    public delegate void SlownikElementowListaCompletedEventHandler(object sender, SlownikElementowListaCompletedEventArgs e);

    public partial class SlownikElementowListaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The args store their inputs without validation; checking the outcome is left entirely to
        /// the handler.
        /// </summary>
        internal SlownikElementowListaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for PartnerzyDodaj. Its counterpart, PartnerzyZamknij, uses a separate
    /// delegate type.
    /// </summary>
    public delegate void PartnerzyDodajCompletedEventHandler(object sender, PartnerzyDodajCompletedEventArgs e);

    public partial class PartnerzyDodajCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Error and Cancelled must be checked before the results array here too, because a failed
        /// or cancelled call still produces these args.
        /// </summary>
        internal PartnerzyDodajCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for PartnerzyZamknij. It cannot be attached where
    /// PartnerzyDodajCompletedEventHandler is expected.
    /// </summary>
    public delegate void PartnerzyZamknijCompletedEventHandler(object sender, PartnerzyZamknijCompletedEventArgs e);

    public partial class PartnerzyZamknijCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Same construction as every args class above: the base class takes three values, and only
        /// results stays in this class.
        /// </summary>
        internal PartnerzyZamknijCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for StatusyProtokolu, typed to its own args class.
    /// </summary>
    public delegate void StatusyProtokoluCompletedEventHandler(object sender, StatusyProtokoluCompletedEventArgs e);

    public partial class StatusyProtokoluCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// With cancelled true, any value in results should be ignored, since
        /// RaiseExceptionIfNecessary throws before a handler would use it.
        /// </summary>
        internal StatusyProtokoluCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for DodajWspolpracownika. It is a separate type from the plural
    /// DodajWspolpracownikow below.
    /// </summary>
    public delegate void DodajWspolpracownikaCompletedEventHandler(object sender, DodajWspolpracownikaCompletedEventArgs e);

    public partial class DodajWspolpracownikaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// When exception is null and cancelled is false, the call counts as successful and the
        /// stored array is its outcome.
        /// </summary>
        internal DodajWspolpracownikaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Completion handler for DodajWspolpracownikow. The name differs from DodajWspolpracownika by
    /// one letter, and the two delegate types cannot be interchanged.
    /// </summary>
    public delegate void DodajWspolpracownikowCompletedEventHandler(object sender, DodajWspolpracownikowCompletedEventArgs e);

    public partial class DodajWspolpracownikowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The last args class follows the same layout as the first: three values go to the base
        /// class, and the array goes to the field.
        /// </summary>
        internal DodajWspolpracownikowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

}

#pragma warning restore 1591
