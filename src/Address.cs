/*
 * Represents a postal address. Its four parts are each required and capped in length by data
 * annotations, and they are joined into one read-only display string.
 */
namespace MvcApplication1.Models {
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    
    /// <summary>
    /// DisplayColumn names FullAddress, so MVC views that show an Address as a related value use
    /// the combined string rather than any single part.
    /// </summary>
    [DisplayColumn("FullAddress")]
    public class Address : BaseEntity
    {
        private string _city;
        private string _country;
        private string _street;
        private string _zip;

        [Required]
        [StringLength(255)]
        public string Street {
            get 
            {
                return _street;
            }
            set
            {
                _street = value;
            }
        }

        [Required]
        [StringLength(50)]
        public string City {
            get 
            {
                return _city;
            }
            set
            {
                _city = value;
            }
        }

        [StringLength(50)]
        [Required]
        public string Country {
            get 
            {
                return _country;
            }
            set
            {
                _country = value;
            }
        }

        [Required]
        [StringLength(10)]
        public string Zip {
            get 
            {
                return _zip;
            }
            set
            {
                _zip = value;
            }
        }

        /// <summary>
        /// This is derived and read-only, so it is kept out of scaffolded editors.
        /// </summary>
        [ScaffoldColumn(false)]
        public string FullAddress
        {
            // Parts are joined in the order street, city, zip, country. For example, "1 Main St",
            // "Springfield", "12345" and "US" give "1 Main St, Springfield, 12345, US". A null
            // part becomes empty text between the commas.
            get { return Street + ", " + City + ", "+ Zip +", "+ Country;}
        }
    }
}
