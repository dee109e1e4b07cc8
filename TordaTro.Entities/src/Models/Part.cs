namespace TordaTro.Entities.Models
{

    /// <summary>
    ///     A part made by a manufacturer and sold under a SKU.
    /// </summary>
    public class Part
    {
        /// <summary>
        ///     The database id for the part.
        /// </summary>
        public int Id { get; set; }

        public int ManufacturerId { get; set; }

        /// <summary>
        ///     The manufacturer, whose line code tells apart parts that share a part number.
        /// </summary>
        public Manufacturer Manufacturer { get; set; }

        public string PartNumber { get; set; }

        public int Sku { get; set; }

    }
}
