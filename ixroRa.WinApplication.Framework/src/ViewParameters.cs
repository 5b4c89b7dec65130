using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Xml.Serialization;
using ixroRa.Common.Utils;


namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Abstrakcyjna klasa reprezentująca bazowy obiekt parametryzujący prezentację widoków.
    /// </summary>
    public abstract class BaseParameter {

        /// <summary>
        /// Metoda pobierająca zwracany obiekt rezultatu.
        /// </summary>
        /// <returns>Obiekt rezultatu parametryzacji.</returns>
        public abstract object GetResult();

        /// <summary>
        /// Metoda ustawiająca zwracany obiekt rezultatu.
        /// </summary>
        /// <param name="result">Rezultat parametryzacji.</param>
        public abstract void SetResult(object result);
    }

    /// <summary>
    /// Klasa reprezentująca obiekt parametryzujący prezentację widoków dla platformy COM.
    /// </summary>
    public sealed class ParameterCOM : BaseParameter {
        private object _Result;

        /// <summary>
        /// Wartość wejściowa (parametr formatki).
        /// </summary>
        public object Value { get; }

        public ParameterCOM(object value) {
            Value = value;
        }

        /// <summary>
        /// Deserializuje obiekt typu <typeparamref name="T"/> z wartości wejściowej formatki.
        /// </summary>
        /// <typeparam name="T">Typ obiektu wynikowego.</typeparam>
        /// <returns>Deserializowany obiekt typu <typeparamref name="T"/>.</returns>
        /// <exception cref="InvalidCastException">Wymagany typ parametru COM: XML wejściowy (string).</exception>
        public T Deserialize<T>() {
            // A null input gives the default of T, without an exception.
            if (Value == null)
                return default(T);
            if (Value is string) {
                return ObslugaXml.XmlDoObiekt<T>((string)Value);
            }
            // Only XML text is accepted; any other input type is rejected with the type name in
            // the message.
            throw new InvalidCastException(string.Format("Deserializacja wartości typu {0} nie jest obsługiwana (ParameterCOM).", Value.GetType().Name));
        }

        /// <summary>
        /// Expects a two-row array from the COM caller: row 0 holds keys, row 1 values, one pair
        /// per column.
        /// </summary>
        public Dictionary<string, object> ToDictionary() {
            if (Value == null)
                throw new ArgumentNullException("ParameterCOM ma wartość null.");
            var result = Value as object[,];
            if (result == null)
                throw new ArgumentException("Wartość nie jest tablicą (ParameterCOM).");
            // The first dimension must be exactly 0..1 and the second must start at 0; an upper
            // bound of -1 in the second dimension gives an empty dictionary.
            if (result.GetLowerBound(0) != 0 || result.GetUpperBound(0) != 1 || result.GetLowerBound(1) != 0) {
                throw new ArgumentException("Wartość jest nieobsługiwaną tablicą (ParameterCOM).");
            }    
            var dict = new Dictionary<string, object>();
            for (int i = 0; i <= result.GetUpperBound(1); i++) {
                // Keys must be strings or the cast throws; a duplicate key keeps the last value,
                // and a null key throws.
                dict[(string)result[0, i]] = result[1, i];
            }
            return dict;
        }

        public override object GetResult() {
            return _Result;
        }
        public override void SetResult(object result) {
            _Result = result;
        }
    }

    /// <summary>
    /// Generyczna abstrakcyjna klasa obiektu parametryzującego prezentację widoków.
    /// </summary>
    /// <typeparam name="T">Typ danych obiektu wyniku parametryzacji.</typeparam>
    public class BaseParameter<T> : BaseParameter
    {
        /// <summary>
        /// Rezultat parametryzacji.
        /// </summary>
        public T Result { get; set; }

        public override object GetResult() {
            return Result;
        }
        public override void SetResult(object result) {
            // The cast throws for an incompatible type; null throws when T is a value type, e.g.
            // bool for detail views.
            Result = (T)result;
        }
    }


    #region DetailViewParameter

    /// <summary>
    /// Klasa reprezentująca abstrakcyjny obiekt parametryzujący prezentację formatki DetailView.
    /// </summary>
    public abstract class DetailViewParameter : BaseParameter<bool>
    {
        /// <summary>
        /// Wskazuje rodzaj trybu formatki.
        /// </summary>
        public DetailViewMode Mode { get; set; }
        /// <summary>
        /// Kontekst edycji formatki.
        /// </summary>
        public DbContext Context { get; set; }
    }

    /// <summary>
    /// Klasa reprezentująca obiekt parametryzujący prezentację formatki DetailView.
    /// </summary>
    /// <typeparam name="TEntity">Typ edytowanej encji.</typeparam>
    public class DetailViewParameter<TEntity> : DetailViewParameter where TEntity : class
    {
        /// <summary>
        /// Referencja obiektu <typeparamref name="TEntity"/> środowiska EntityFramework.
        /// </summary>
        public TEntity Entity { get; set; }
    }

    #endregion

    #region ListViewParameter

    /// <summary>
    /// Klasa reprezentująca obiekt parametryzujący prezentację formatki ListView.
    /// </summary>
    /// <typeparam name="TEntity">Typ przeglądanej (edytowanej) encji.</typeparam>
    public class ListViewParameter<TEntity> : BaseParameter<TEntity> where TEntity : class
    {
        /// <summary>
        /// Wskazuje czy widok umożliwia modyfikację.
        /// </summary>
        public bool EnableModifications {
            // True only when all three flags are set; setting it overwrites each of them with the
            // same value.
            get => EnableInserts && EnableEdits && EnableDeletes;
            set {
                EnableInserts = value;
                EnableEdits = value;
                EnableDeletes = value;
            }
        }
        /// <summary>
        /// Wskazuje czy widok umożliwia przeglądanie.
        /// </summary>
        public bool EnableBrowse { get; set; } = true;
        /// <summary>
        /// Wskazuje czy widok umożliwia edycję nowych obiektów <typeparamref name="TEntity"/>. 
        /// </summary>
        public bool EnableInserts { get; set; } = true;
        /// <summary>
        /// Wskazuje czy widok umożliwia edycję edytowanych obiektów <typeparamref name="TEntity"/>. 
        /// </summary>
        public bool EnableEdits { get; set; } = true;
        /// <summary>
        /// Wskazuje czy widok umożliwia edycję usuwanych obiektów <typeparamref name="TEntity"/>. 
        /// </summary>
        public bool EnableDeletes { get; set; } = true;
        /// <summary>
        /// Wskazuje czy widok umożliwia wybór obiektów <typeparamref name="TEntity"/> (domyślnie tylko przeglądanie).
        /// </summary>
        public bool EnableSelection { get; set; }
        /// <summary>
        /// Aktualnie wybrany/właściwy obiekt <typeparamref name="TEntity"/>.
        /// </summary>
        public TEntity SelectedEntity { get; set; }
    }

    #endregion

}
