/*
 * Status filter for PSD confirmations; Wszystkie is 0, so it is the enum's default value.
 */
namespace ixroRa.Common.FENTALIN
{
    public enum StanKartotekiPsdStatus { Wszystkie, Niewygenerowane, Niepotwierdzone, Potwierdzone };
}
