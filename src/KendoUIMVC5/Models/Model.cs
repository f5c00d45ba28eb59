/*
 * Plain data holder carrying a name and an integer MakeId value.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace KendoUIMVC5.Models
{
    public class Model
    {
        public int MakeId { get;set; }
        public string Name { get;set; }
    }
}
