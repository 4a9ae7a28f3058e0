/*
 * Describes a sales group for create and edit, validated by DataAnnotations and by the RequiredIf
 * and SelectValid attributes. Both selections start as non-null Select2DTO instances.
 */
using galneRix.Com.Models.DataAnnotation;
using galneRix.Com.Models.DTO.Com;
using System.ComponentModel.DataAnnotations;

namespace galneRix.Com.Models.DTO.MyGate
{
    public class SalesGroupDTO
    {
        /// <summary>
        /// The condition names IsEditMode as a string, so renaming that property silently detaches
        /// it from this check.
        /// </summary>
        [RequiredIf("IsEditMode", true, ErrorMessage = "Campo obbligatorio")]
        public int Id { get; set; }
        public int? ParentId { get; set; }
        public string ParentName { get; set; }
        public int SalesRoleTypeId { get; set; }
        [Required(ErrorMessage = "Campo obbligatorio")]
        public string Name { get; set; }
        public string Description { get; set; }
        public string SalesAgentCode { get; set; }
        public bool IsEditMode { get; set; }

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO ParentSalesGroupSelect { get; set; } = new Select2DTO();

        [SelectValid(ErrorMessage = "Campo obbligatorio")]
        public Select2DTO RoleSelect { get; set; } = new Select2DTO();
    }
}
