/*
 * Partial data class holding an email account value and a test value.
 */
namespace ixroRa.Common.Framework
{
    public partial class SKontoEmail
    {
        public string Konto_Email { get; set; }
        public string Test { get; set; }
    }
}
