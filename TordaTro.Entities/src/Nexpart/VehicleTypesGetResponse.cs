using TordaTro.Entities.Nexpart.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
    /// <summary>
    ///     A response listing possible <see cref="VehicleType" /> values.
    /// </summary>
    [XmlType(Namespace = "http://whisolutions.com/PartSelectService-v1", AnonymousType = true)]
    public class VehicleTypesGetResponse : IResponseElement<VehicleTypes>
    {

        /// <summary>
        ///     Info about the response.
        /// </summary>
        [XmlElement]
        public PSResponseHeader PSResponseHeader { get; set; }

        /// <summary>
        ///     The response body.
        /// </summary>
        [XmlElement(ElementName = "VehicleTypes")]
        public VehicleTypes ResponseBody { get; set; }

    }
}
