/*
 * Maps SQL Server's sys.servers catalog view, which lists the local server and linked servers, for
 * Entity Framework queries.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ixroRa.Common.Utils.DB
{
    [Table("servers", Schema = "sys")]
    public class Server
    {
        [Key]
        public int Server_Id { get; set; }
        public string Name { get; set; }
        public string Data_Source { get; set; }
        public bool Is_Linked { get; set; }
    }
}
