/*
 * Form model for one agreement expert, where only the name is edited.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

namespace PowerStrife.ViewModels
{
    public class AgreementExpertViewModel
    {
        /// <summary>
        /// Both ids travel as hidden inputs so the form posts them back.
        /// </summary>
        [HiddenInput]
        public int xID { get; set; }

        [HiddenInput]
        public int xAgreementID { get; set; }

        [Display(Name = "نام")]
        public string xName { get; set; }

    }
}
