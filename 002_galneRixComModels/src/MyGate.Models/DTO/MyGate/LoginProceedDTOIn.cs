/*
 * Login form input. Email must be present and address-shaped, and Password must be present.
 * DataType only marks Password for rendering. OfficeId has no rule and defaults to 0.
 */
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class LoginProceedDTOIn
    {
        [Required]
        [EmailAddress]
        public string Email { get; set; }

        [Required]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        [Display(Name = "Remember me?")]
        public bool RememberMe { get; set; }


        public int OfficeId { get; set; }

    }
}
