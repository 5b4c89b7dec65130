/*
 * Maps an entity type to the temporary table dbo.#name, the same table that CreateTmpIdList
 * creates for that name.
 */
using System.Data.Entity.ModelConfiguration;
using System;

namespace ixroRa.Common.Framework
{
  public class TempTableTypeConfiguration<TEntityType> : EntityTypeConfiguration<TEntityType>
                                                        where TEntityType : class
  {
    public TempTableTypeConfiguration(String tableName)
    {
      base.ToTable(String.Format("#{0}", tableName), "dbo");
    }
  }
}
