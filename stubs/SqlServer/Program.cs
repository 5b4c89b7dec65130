// Stands in for Microsoft SQL Server: a TDS listener on 127.0.0.1 for System.Data.SqlClient and EF6,
// doing the work on MariaDB (one MariaDB connection a client connection; the SQL login and password
// of the connection string are the MariaDB account, the Initial Catalog the MariaDB database).
// Usage: SqlServer --port 14330 --mariadb-host 127.0.0.1 --mariadb-port 3307 [--database IXRORA] [--trace]
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    public class Ustawienia
    {
        public int Port = 14330;
        public string HostMariaDb = "127.0.0.1";
        public int PortMariaDb = 3307;
        public string Baza = "IXRORA";
        public bool Slad;
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            var u = new Ustawienia();
            for (int i = 0; i < args.Length; i++)
            {
                string Nast() => i + 1 < args.Length ? args[++i] : throw new ArgumentException("Brak wartości dla " + args[i]);
                switch (args[i])
                {
                    case "--port": u.Port = int.Parse(Nast(), CultureInfo.InvariantCulture); break;
                    case "--mariadb-host": u.HostMariaDb = Nast(); break;
                    case "--mariadb-port": u.PortMariaDb = int.Parse(Nast(), CultureInfo.InvariantCulture); break;
                    case "--database": u.Baza = Nast(); break;
                    case "--trace": u.Slad = true; break;
                    default: Console.Error.WriteLine("Nieznany argument: " + args[i]); return 2;
                }
            }
            // każda sesja czeka na kolejny komunikat w wątku puli: pula bez zwłoki na nowe wątki
            ThreadPool.SetMinThreads(256, 256);
            var nasluch = new TcpListener(IPAddress.Loopback, u.Port);
            nasluch.Start();
            Console.WriteLine("SqlServer (TDS -> MariaDB " + u.HostMariaDb + ":" + u.PortMariaDb + ") nasłuchuje na 127.0.0.1:" + u.Port);
            while (true)
            {
                var klient = nasluch.AcceptTcpClient();
                klient.NoDelay = true;
                new Thread(() =>
                {
                    try { new Sesja(klient, u).Obsluz(); }
                    catch (Exception e) { Console.Error.WriteLine("Połączenie: " + e.Message); klient.Close(); }
                }) { IsBackground = true }.Start();
            }
        }
    }
}
