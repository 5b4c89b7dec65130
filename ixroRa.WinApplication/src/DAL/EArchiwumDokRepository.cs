/*
 * Repository for the EArchiwumDok unit of work; Add returns without doing anything and Remove
 * throws NotSupportedException.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.WinApplication.DAL
{
    public class EArchiwumDokRepository : IRepository
    {
        public void Add(object entity)
        {
        }
        public void Remove(object entity)
        {
            throw new NotSupportedException();
        }
    }
}
