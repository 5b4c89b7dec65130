/*
 * Filter criteria passed as event data. The name and three flags are set by the constructor and
 * are get-only afterwards. Code, code numbers, user id and location id are optional settable
 * refinements, and they stay null until assigned.
 */
namespace ixroRa.Common.FENTALIN {
    using ixroRa.Common.Models;
    using System;

    [Serializable]
    public class WyposazenieFiltrEventArgs : EventArgs    {

        public WyposazenieFiltrEventArgs(String nazwaWyposazenia, Boolean pokazZlikwidowane, Boolean uwzgledniajPodrzedneLok, Boolean tylkoElementyDoPrzekazania) {
            
            this.NazwaWyposazenia = nazwaWyposazenia;
            this.PokazZlikwidowane = pokazZlikwidowane;
            this.UwzgledniajPodrzedneLok = uwzgledniajPodrzedneLok;
            this.TylkoElementyDoPrzekazania = tylkoElementyDoPrzekazania;
        }

        public String NazwaWyposazenia { get; }
        public SKod Kod { get; set; }
        public String NumerKodu { get; set; }
        public String[] NumeryKodow { get; set; }
        public Boolean PokazZlikwidowane { get; }
        public Boolean UwzgledniajPodrzedneLok { get; }
        public Boolean TylkoElementyDoPrzekazania { get; }
        public Guid? IdUzytkownikaST { get; set; }
        public Guid? IdOrganizacjiLok { get; set; }
    }
}
