using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TordaTro.Entities.Models
{

    /// <summary>
    ///     A Canadian postal code.
    /// </summary>
    public class PostalCode
    {
        /// <summary>
        ///     The first 3 characters in the postal code. Ex: "M9L".
        /// </summary>
        [Key, MaxLength(3)]
        public string ForwardSortationArea { get; set; }

        /// <summary>
        ///     A unique 3-character identifier that together with the <see cref="ForwardSortationArea" /> make up the complete
        ///     postal code. Ex: "1T6" in "M9L 1T6".
        /// </summary>
        [NotMapped]
        public string LocalDeliveryUnit { get; set; }

        /// <summary>
        /// City and Province are required, so Entity Framework validation rejects a save with a
        /// null value here.
        /// </summary>
        [Required]
        public string City { get; set; }

        /// <summary>
        /// Stored as free text with no length or format rule enforced here.
        /// </summary>
        [Required]
        public string Province { get; set; }

        /// <summary>
        ///     Coordinates for this encoded as a Geography.
        /// </summary>
        [Required]
        public System.Data.Entity.Spatial.DbGeography Location { get; set; }

        /// <summary>
        ///     The complete 7-character postal code.
        /// </summary>
        [NotMapped]
        public string Code => $"{ForwardSortationArea} {LocalDeliveryUnit}";
    }
}
