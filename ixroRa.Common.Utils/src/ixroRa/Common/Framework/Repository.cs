using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Microsoft.SqlServer.Server;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Struktura danych reprezentująca opakowanie tabeli
    /// na repozytorium dostępu do danych.
    /// </summary>
    /// <typeparam name="TEntity">Typ obiektów w tabeli.</typeparam>
    public interface IRepository<TEntity>: IRepository where TEntity: class
    {
        /// <summary>
        /// Pobiera obiekt na podstawie jego klucza. Jeżeli
        /// obiekt nie istnieje w repozytorium zwraca NULL.
        /// </summary>
        /// <typeparam name="TKey">Typ klucza.</typeparam>
        /// <param name="id">Klucz obiektu (wartość).</param>
        TEntity Get<TKey>(TKey id);

        /// <summary>
        /// Pobiera kolekcję wszystkich obiektów dostępnych w repozytorium.
        /// </summary>
        IEnumerable<TEntity> GetAll();

        /// <summary>
        /// Pobiera kolekcję obiektów spełniających podane kryterium.
        /// </summary>
        /// <param name="predicate">Warunek selekcji danych.</param>
        IEnumerable<TEntity> Find(Expression<Func<TEntity, bool>> predicate);

        /// <summary>
        /// Dodaje nowy obiekt do repozytorium. Działanie metody
        /// nie jest gwarantowane, jeżeli obiekt nie może być
        /// dodany do repozytorium.
        /// </summary>
        /// <param name="entity">Dodawany obiekt.</param>
        void Add(TEntity entity);

        /// <summary>
        /// Dodaje zbiór obiektów do repozytorium.
        /// </summary>
        /// <param name="entities">Dodawane obiekty.</param>
        void AddRange(IEnumerable<TEntity> entities);

        /// <summary>
        /// Usuwa obiekt z repozytorium. Działanie metody nie
        /// jest gwarantowane, jeżeli obiekt nie może być
        /// usunięty z repozytorium.
        /// </summary>
        /// <param name="entity">Usuwany obiekt.</param>
        void Remove(TEntity entity);

        /// <summary>
        /// Usuwa zbiór obiektów z repozytorium.
        /// </summary>
        /// <param name="entities">Usuwane obiekty.</param>
        void RemoveRange(IEnumerable<TEntity> entities);
    }


    /// <summary>
    /// Struktura danych reprezentująca opakowanie tabeli
    /// na repozytorium dostępu do danych.
    /// </summary>
    public interface IRepository
    {
        /// <summary>
        /// Non-generic counterpart that lets callers add entities without knowing TEntity.
        /// </summary>
        void Add(Object entity);

        void Remove(Object entity);
    }


    /// <summary>
    /// Struktura danych reprezentująca tabelę lub wartościową
    /// zmienną w procedurach składowanych bazy danych.
    /// </summary>
    public interface ITableValuedParameter
    {
        /// <summary>
        /// Rows are streamed as SqlDataRecord for a table-valued parameter.
        /// </summary>
        IEnumerable<SqlDataRecord> Records();

        /// <summary>
        /// When Count is zero, callers may need to send no TVP at all, because SQL Server rejects a
        /// table-valued parameter that has no rows.
        /// </summary>
        int Count { get; }
    }
}
