using System.ComponentModel.DataAnnotations;

namespace TordaTro.Entities.Models
{

    /// <summary>
    ///     A store location.
    /// </summary>
    public class Store
    {

        /// <summary>
        ///     ID of the store.
        /// </summary>
        [Key]
        public int StoreNumber { get; set; }

        /// <summary>
        ///     Geolocation of the store encoded as a Geography.
        /// </summary>
        public System.Data.Entity.Spatial.DbGeography Location { get; set; }

    }
}
