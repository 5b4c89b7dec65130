/*
 * Unit of work that creates one EArchiwumDokRepository in its constructor and exposes it as
 * Repository; SaveChanges throws NotSupportedException on every call.
 */
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using System;

namespace ixroRa.WinApplication.DAL
{
    public class EArchiwumDokUnitOfWork : IDetailUnitOfWork
    {
        public IRepository Repository { get; private set; }

        public EArchiwumDokUnitOfWork()
        {
            Repository = new EArchiwumDokRepository();
        }

        public void SaveChanges()
        {
            throw new NotSupportedException();
        }
    }
}
