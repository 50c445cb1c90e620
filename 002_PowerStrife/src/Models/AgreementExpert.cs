namespace PowerStrife.Models
{
    public class AgreementExpert
    {
        public int xID { get; set; }
        public int xAgreementID { get; set; }
        public string xName { get; set; }
    }
}
