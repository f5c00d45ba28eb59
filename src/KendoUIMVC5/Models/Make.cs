/*
 * Plain data holder pairing an integer identifier with a display name.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace KendoUIMVC5.Models
{
    public class Make
    {
        public int Id { get;set; }
        public string Name { get;set; }
    }
}
