using System.ComponentModel.DataAnnotations;

namespace TordaTro.Entities.Models
{

    /// <summary>
    ///     A client of the API.
    /// </summary>
    public class ApiClient
    {

        /// <summary>
        ///     Key used when identifying a client.
        /// </summary>
        [Key]
        public string Key { get; set; }

        /// <summary>
        /// Key is the only declared key; AppName and Secret have no length or required rule here.
        /// </summary>
        public string AppName { get; set; }

        public string Secret { get; set; }

        /// <summary>
        /// A bool, so a new client defaults to inactive unless it is set.
        /// </summary>
        public bool Active { get; set; }

    }
}
