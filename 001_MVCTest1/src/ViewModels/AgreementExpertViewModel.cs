/*
 * Form model for an expert: both ids render as hidden inputs, and only the name gets a visible
 * label.
 */
using MVCTest1.Models;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace MVCTest1.ViewModels
{
	public class AgreementExpertViewModel
    {
        [HiddenInput]
        public int xID { get; set; }
        [HiddenInput]
        public int xAgreementID { get; set; }
        [Display(Name="نام")]
        public string xName { get; set; }
    }
}
