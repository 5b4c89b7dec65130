using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System.Data.SqlClient;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Confirmations of stock state and their configurations. The previous confirmation depends on
    /// the optional id given.
    /// </summary>
    public interface IStanKartotekiSWDB : IServiceBazowy
    {
        /// <summary>
        /// Parametru id nie będzie wczytywane poprzednie potwierdzenie stanu 
        /// uwzględnia konfiguracje 'oknach potwierdzenia'.
        /// </summary>
        /// <param name="idPotwierdzeniaStanuSW">Identyfikator potwierdzenia stanu.</param>
        /// <returns>Poprzednie potwierdzenie stanu.</returns>
        PotwierdzenieStanuSW PoprzedniePotwierdzenieStanuSW(int? idPotwierdzeniaStanuSW);

        /// <summary>
        /// Wczytuje ostatnie potwierdzenie stanu SW.
        /// </summary>
        /// <returns>Ostatnie potwierdzenie stanu SW.</returns>
        PotwierdzenieStanuSW WczytajOstatniePotwierdzenieStanuSW();

        /// <summary>
        /// Wczytuje konfiguracje potwierdzeń
        /// </summary>
        /// <returns>Lista potwierdzeń stanu SW.</returns>
        List<PotwierdzenieStanuSW> WczytajPotwierdzeniaStanuSW();

        /// <summary>
        /// Usuwa wybraną konfigurację.
        /// </summary>
        /// <param name="potwierdzenie">Potwierdzenie stanu SW.</param>
        void Usun(PotwierdzenieStanuSW potwierdzenie);
    }
    
}
