/*
 * Checks a partner's login and key against an HTTP endpoint and records a partner login after
 * dropping its first dot-separated segment. The endpoint address comes from the configuration
 * dependency. The login update goes to the logging database dependency. Both dependencies are
 * injected through the ServiceDependency properties and must be set before either method is
 * called.
 */
using System;

using System.Net;
using System.IO;
using ixroRa.Common.Utils;
using ixroRa.Common.Framework;
namespace ixroRa.Common.FENTALIN
{
	public sealed class AutoryzacjaPartnerowService: ServiceBase, IAutoryzacjaPartnerowService
	{
		#region Zależności
		[ServiceDependency]
		public IKonfigSTService _ServiceKonfigST { get; set; }

		[ServiceDependency]
		public IObslugaLogowaniaDB _ObslugaLogowaniaDB { get; set; }
		#endregion

		public bool SprawdzPartnera(string login, string key)
		{
			// Parameters are appended starting with an ampersand, so the configured URL must
			// already carry a query string. Both values are escaped, so ampersands or equals signs
			// inside them cannot split the query.
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_ServiceKonfigST.AutoryzacjaPartnerowServiceUrl() + "&auth_login=" + Uri.EscapeDataString(login) + "&auth_key=" + Uri.EscapeDataString(key));

			using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
			using (System.IO.Stream receiveStream = response.GetResponseStream())
			using (StreamReader readStream = new StreamReader(receiveStream))
			{
				// Only a body of exactly OK counts as success. Any other text, including a
				// trailing newline, yields false, and HTTP error statuses surface as a
				// WebException from GetResponse.
				return readStream.ReadToEnd() == "OK";
			}
		}

		public string LoginPartnera(string login, string synorixPartnera)
		{
			//Uwagi: login może (a nawet powinen) zawierać numer instalacji odzielony kropką od właściwego loginu
			login = login.Trim();
			synorixPartnera = synorixPartnera.Trim();
			//oddzielamy numer instalacji od loginu
			var levels = login.Split('.');
			// At least three dot-separated parts are needed. For example 7.abc.def becomes
			// abc.def, and parts past the third are dropped, so 7.abc.def.ghi also becomes
			// abc.def. A null login fails earlier, in Trim.
			if (levels.Length < 3)
			{
				throw new ApplicationException("Niepoprawny login: " + login);
			}
			//i usuwamy z loginu numer instalacji
			login = string.Format("{0}.{1}", levels[1], levels[2]);
			return _ObslugaLogowaniaDB.AktualizujLoginPartnera(login, synorixPartnera);
		}
	}
}
