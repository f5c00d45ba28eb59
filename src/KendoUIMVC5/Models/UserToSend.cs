/*
 * Carries just one user id as a publicly settable property, nothing else.
 */
using System.Web;

namespace KendoUIMVC5.Models
{
    public class UserToSend
    {
        public int UserId { get; set; }
    }
}
