/*
 * Behaviorless data carrier holding a session record's numeric ids plus application, farm, domain
 * and server names, all publicly settable.
 */
using System.Web;

namespace KendoUIMVC5.Models
{
    public class SessiondataDTO
    {
        public int Id { get; set; }

        public string ApplicationName { get; set; }

        public string FarmName { get; set; }

        public string DomainName { get; set; }

        public string ServerName { get; set; }

        public int UserId { get; set; }

        public int SessionId { get; set; }

    }
}
