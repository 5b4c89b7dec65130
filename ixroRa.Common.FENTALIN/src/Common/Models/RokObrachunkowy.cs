namespace ixroRa.Common.Models
{
	/// <summary>
	/// Element listy lat obrachunkowych dostêpnych w systemie.
	/// </summary>
	public class RokObrachunkowy
	{
		public int IdRokuObrachunkowego { get; set; }
		public string Nazwa { get; set; }
		/// <summary>
		/// Formats year and zero-padded month. RokOd 2023 with MiesiacOd 4 gives "2023.04".
		/// </summary>
		public string OpisOd => $"{RokOd}.{MiesiacOd:00}";
		public string OpisDo => $"{RokDo}.{MiesiacDo:00}";
		public int RokOd { get; set; }
		public int MiesiacOd { get; set; }
		public int RokDo { get; set; }
		public int MiesiacDo { get; set; }
	}
}
