/*
 * Form model for an agreement: the ids travel as hidden inputs, and the date is bound as plain
 * text, not as a DateTime.
 */
using MVCTest1.Models;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace MVCTest1.ViewModels
{
	public class AgreementViewModel
    {
        [HiddenInput] 
        public int xID { get; set; }
        [HiddenInput] 
        public int xStrifeID { get; set; }
        [Display(Name="تاریخ")]
        public string xDate { get; set; }
    }
}
