/*
 * Maps one row of the SeoFitment table through Entity Framework. Id is the key by convention, and
 * string columns are capped at 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TordaTro.Entities.Models
{
    [Table("SeoFitment")]
    public class SeoFitment
    {
        public int Id { get; set; }
        [StringLength(255)]
        public string mfg_code { get; set; }
        [StringLength(255)]
        public string part_number { get; set; }
        /// <summary>
        /// Rows may leave pt_num null, but basevehicleid and engconfigid are non-nullable.
        /// </summary>
        public int? pt_num { get; set; }
        [StringLength(255)]
        public string part_label { get; set; }
        public int basevehicleid { get; set; }
        public int engconfigid { get; set; }
        [StringLength(255)]
        public string note_text { get; set; }

    }
}
