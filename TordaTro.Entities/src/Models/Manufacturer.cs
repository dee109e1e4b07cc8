using System.ComponentModel.DataAnnotations;

namespace TordaTro.Entities.Models
{
    /// <summary>
    ///     A manufacturer for the vehicle the part is designed for
    /// </summary>
    public class Manufacturer
    {
        /// <summary>
        ///     The database id for the manufacturer.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     The name of the manufacturer.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     The code for which line the part is assigned to.
        /// </summary>
        public string LineCode { get; set; }

    }
}
