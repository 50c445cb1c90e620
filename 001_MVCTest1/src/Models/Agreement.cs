namespace MVCTest1.Models
{
    public class Agreement
    {
        public int xID { get; set; }
        public int xStrifeID { get; set; }
        public string xDate { get; set; }
    }
}
