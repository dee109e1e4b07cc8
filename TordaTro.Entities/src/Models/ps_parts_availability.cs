using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TordaTro.Entities.Models
{

    /// <summary>
    ///     Availability of a SKU at a store; one row per store and SKU.
    /// </summary>
    public class ps_parts_availability
    {
        [Key, Column(Order = 0)]
        public int Store { get; set; }
        [Key, Column(Order = 1)]
        public int SKU { get; set; }

    }
}
