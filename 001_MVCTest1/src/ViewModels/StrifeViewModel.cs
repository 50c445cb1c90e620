/*
 * Form model carrying a hidden ID, a title and a required number for an MVC view.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace MVCTest1.ViewModels
{
    public class StrifeViewModel
    {
        [HiddenInput]
        public int xID { get; set; }

        [Display(Name = "عنوان")]
        public string xTitle { get; set; }

        /// <summary>
        /// {0} is replaced with the Display name below.
        /// </summary>
        [Required(ErrorMessage = "{0} را وارد کنید")]
        [Display(Name = "شماره")]
        public string xNumber { get; set; }
    }
}
