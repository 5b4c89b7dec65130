namespace ixroRa.Data.Iso.EntityModel
{
}
