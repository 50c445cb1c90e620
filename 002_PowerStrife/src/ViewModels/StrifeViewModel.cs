/*
 * Holds an id, title and number for an MVC form, with labels and validation set by attributes.
 */
namespace PowerStrife.ViewModels
{
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    

    

    public class StrifeViewModel
    {
        /// <summary>
        /// Rendered as a hidden field so the id posts back with the form.
        /// </summary>
        [HiddenInput]
        
        public int xID { get; set; }
        [Display(Name = "عنوان")]
        public string xTitle { get; set; }
        /// <summary>
        /// Only this property is required; {0} in the message is filled with the Display name.
        /// </summary>
        [Required(ErrorMessage = "{0} را وارد کنید")]
        [Display(Name = "شماره")]
        public string xNumber { get; set; }
        
        

        
        
    }
}
