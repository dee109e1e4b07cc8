/*
 * Response payload for a vehicle id search: the header plus one VehicleDetail element, exposed as
 * ResponseBody.
 */
using System.Xml.Serialization;
using TordaTro.Entities.Nexpart.Interfaces;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class VehicleIdSearchResponse : IResponseElement<VehicleDetail>
  {
    [XmlElement] public PSResponseHeader PSResponseHeader { get; set; }
    [XmlElement(ElementName = "VehicleDetail")] public VehicleDetail ResponseBody { get; set; }
  }
}
