using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
   #region UzytkownicySTService

   /// <summary>
   /// Picks the user-list filter flags that match the requested access scope and passes them to the
   /// data layer together with the search criteria and the paging values.
   /// </summary>
   public sealed class UzytkownicySTService : ServiceBazowy, IUzytkownicySTService
   {
      #region Konstruktory / Destruktory

      public UzytkownicySTService(ISesjaBazowa sesja) : base(sesja) { }

      #endregion


      #region Właściwości

      [ServiceDependency]
      public IKonfigSTService _ServiceKonfigST { get; set; }

      [ServiceDependency]
      public IObslugaLDAPService _ServiceObslugaLDAP { get; set; }

      [ServiceDependency]
      public IUzytkownicyStDB _UzytkownicyStDB { get; set; }

      [ServiceDependency]
      public IWirtualnyMagazynDB _WirtualnyMagazynDB { get; set; }

      [ServiceDependency]
      public IPrawaDB _PrawaDB { get; set; }

      #endregion


      #region Metody

      /// <summary>
      /// Wczytuje listę użytkowników ST z bazy danych dla zadanych kryteriów.
      /// </summary>
      /// <seealso cref="UzytkownicySTService"/>
      /// <param name="idStanowiska">Id stanowiska (jeśli używane w kwerendzie)</param>
      /// <param name="aktywny">Aktywność użytkownika (flaga opcjonalna)</param>
      /// <param name="obiegowka">Użytkownik obiegówki (flaga opcjonalna)</param>
      /// <param name="imie">Imię (jeśli używane w kwerendzie)</param>
      /// <param name="nazwisko">Nazwisko (jeśli używane w kwerendzie)</param>
      /// <param name="email">Email (jeśli używane w kwerendzie)</param>
      /// <param name="dostepniUzytkownicyST">Flaga określająca listę użytkowników</param>
      /// <param name="startRowIndex">Numer wiersza używany do stronicowania</param>
      /// <param name="maximumRows">Maksymalna ilość wierszy do pobrania używana do stronicowania</param>
      /// <returns>Lista użytkowników ST</returns>
      public UzytkownicyST WczytajUzytkownikowST(Guid? idStanowiska, bool? aktywny, bool? obiegowka, string imie, string nazwisko, string email, DostepniUzytkownicyST dostepniUzytkownicyST,
                                                 Int32 startRowIndex, int maximumRows)
      {
         // These defaults mean no restriction. A scope value with no case below, or a failed
         // condition inside a case, leaves the list unfiltered.
         string kodyKGUżytkownikówdoWyszukania = null;
         var filtrUzytkownikow_BrakWynikow = false;
         bool filtrUzytkownikow_PoKodzieGrupy = false;
         bool filtrUzytkownikow_WMFiltrUstawienia = false;
         switch (dostepniUzytkownicyST)
         {
            case DostepniUzytkownicyST.Podwladni:
                    if (this._ServiceKonfigST.IKPPodwladniUzytkownicyST())
                    {
                        // Only this scope sends a list of codes to the query. With the
                        // configuration switch off, the result is forced empty rather than left
                        // open.
                        kodyKGUżytkownikówdoWyszukania = this._ServiceObslugaLDAP.OdczytajPodwladnych();
                    }
                    else
                    {
                        // An empty result is chosen on purpose here. Dropping this flag would let
                        // a subordinates-only view show every user.
                        filtrUzytkownikow_BrakWynikow = true;
                    }
               break;
            case DostepniUzytkownicyST.ZespolOpiekunowPSD:
               // The group-code restriction applies only to operators without management rights.
               filtrUzytkownikow_PoKodzieGrupy = !this._PrawaDB.ZarzadzaniePSD;     // Nie ograniczaj listy użytkowników jeżeli operator ma prawa zarządzania PSD
               break;
            case DostepniUzytkownicyST.SprawdzeniePrawaWM:
               var wirtualnyMagazyn = this._WirtualnyMagazynDB.WczytajWirtualnyMagazynUzytkownika();
               // With no virtual warehouse for the current user, the restriction flag stays false
               // and the list is not narrowed.
               if (wirtualnyMagazyn != null)
               {
                  filtrUzytkownikow_WMFiltrUstawienia = !wirtualnyMagazyn.FiltrUstBezOgraniczen;    // Jeżeli nie ma założonego WM nie ustawiaj filtrów
               }
               break;
         }

         return this._UzytkownicyStDB.WczytajUzytkownikowST(idStanowiska, aktywny, obiegowka, imie, nazwisko, email, kodyKGUżytkownikówdoWyszukania, filtrUzytkownikow_BrakWynikow,
                                                            filtrUzytkownikow_PoKodzieGrupy, filtrUzytkownikow_WMFiltrUstawienia, startRowIndex, maximumRows);
      }
      #endregion
   }

   #endregion
}
