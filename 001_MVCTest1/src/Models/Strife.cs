/*
 * The Strife entity's constructor starts Agreements as an empty set, so a new instance's
 * navigation collection is not null.
 */
namespace MVCTest1.Models
{
    using System.Collections.Generic;
    
    public class Strife
    {

        public Strife()
        {
            Agreements= new HashSet<Agreement>();

        }

        public int xID { get; set; }
        public string xTitle { get; set; }
        public string xNumber { get; set; }
    
        public virtual ICollection<Agreement> Agreements { get; set; }
    
    }

}
