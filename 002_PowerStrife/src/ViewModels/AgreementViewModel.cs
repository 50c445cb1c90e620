/*
 * Form model for one agreement, where only the date is edited.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

namespace PowerStrife.ViewModels
{
    public class AgreementViewModel
    {
        [HiddenInput]
        public int xID { get; set; }

        [HiddenInput]
        public int xStrifeID { get; set; }

        /// <summary>
        /// The date is kept as text, so no parsing or date checks happen here.
        /// </summary>
        [Display(Name = "تاریخ")]
        public string xDate { get; set; }

    }
}
