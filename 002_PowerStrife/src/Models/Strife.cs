/*
 * Entity for one strife record, with its title, number and related agreements.
 */
namespace PowerStrife.Models
{
    using System.Collections.Generic;
    
    public class Strife
    {
        public Strife()
        {
            // A new instance starts with an empty, non-null Agreements collection.
            this.Agreements = new HashSet<Agreement>();
        }
    
        public int xID { get; set; }
        public string xTitle { get; set; }
        public string xNumber { get; set; }
    
        public virtual ICollection<Agreement> Agreements { get; set; }
    }
}
