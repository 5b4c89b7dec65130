/*
 * Maps the ElementST entity for Entity Framework to the table dbo.ZAKUPY_TRWALE, with IdZakupu as
 * its key.
 */
using ixroRa.Common.FENTALIN;
using System.Data.Entity.ModelConfiguration;

namespace ixroRa.Common.Models
{
    public class ElementSTTypeConfiguration : EntityTypeConfiguration<ElementST>
    {
        public ElementSTTypeConfiguration()
        {
            HasKey(e => e.IdZakupu);
            ToTable("ZAKUPY_TRWALE", "dbo");
        }
    }
}
