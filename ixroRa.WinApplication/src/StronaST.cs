/*
 * Holds application-relative page paths for the Extranet pages as static readonly strings, each
 * starting with "~/Form/".
 */
namespace ixroRa.WinApplication
{
  public static class StronaST
  {
    #region Extranet

    public static readonly string PROTOKOLY = "~/Form/WirtualnyMagazyn.aspx";
    public static readonly string STAN_KARTOTEKI = "~/Form/StanKartoteki.aspx";
    public static readonly string INWENTARYZACJA = "~/Form/WyborDokumentuInwent.aspx";

    #endregion
  }
}
