using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TordaTro.Entities.Models
{

    /// <summary>
    ///     Pairs a store and part, and lists how many are available and at what price.
    /// </summary>
    public class StorePart
    {
        /// <summary>
        /// The composite key (StoreNumber, PartId), in that column order, allows only one row per
        /// store and part.
        /// </summary>
        [Key, Column(Order = 0)]
        public int StoreNumber { get; set; }
        [Key, Column(Order = 1)]
        public int PartId { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }

        /// <summary>
        /// Navigation properties that pair with the StoreNumber and PartId keys above.
        /// </summary>
        public Store Store { get; set; }
        public Part Part { get; set; }

    }
}
