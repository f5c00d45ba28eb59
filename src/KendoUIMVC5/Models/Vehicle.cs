/*
 * Data holder combining an integer Id with Make and Model objects.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace KendoUIMVC5.Models
{
    public class Vehicle
    {
        public int Id {get;set;}

        /// <summary>
        /// UIHint makes MVC editor helpers render this property with the MakeEditor template.
        /// </summary>
        [UIHint("MakeEditor")]
        public Make Make {get;set;}

        [UIHint("ModelEditor")]
        public Model Model { get;set; }
    }
}
