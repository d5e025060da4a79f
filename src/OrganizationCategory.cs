/*
 * Holds an organization category's name, description and validity flag, with requiredness and
 * length limits declared through data annotations for MVC validation.
 */
namespace MvcApplication1.Models {
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    
    
    public class OrganizationCategory : BaseEntity
    {
        private string _description;
        private bool _isvalid;
        private string _name;

        [Required]
        [StringLength(50)]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [Required]
        public bool Isvalid
        {
            get { return _isvalid; }
            set { _isvalid = value; }
        }

        /// <summary>
        /// Name allows at most 18 characters, which is shorter than the 50 allowed for Description.
        /// </summary>
        [Required]
        [StringLength(18)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
