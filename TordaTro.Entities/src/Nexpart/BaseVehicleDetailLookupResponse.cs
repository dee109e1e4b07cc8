/*
 * Response payload for the base-vehicle detail lookup: the status header plus one
 * BaseVehicleDetail element, exposed as ResponseBody, whose type is the interface's type argument.
 */
using System.Xml.Serialization;
using TordaTro.Entities.Nexpart.Interfaces;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class BaseVehicleDetailLookupResponse : IResponseElement<BaseVehicleDetail>
  {
    [XmlElement] public PSResponseHeader PSResponseHeader { get; set; }
    [XmlElement(ElementName = "BaseVehicleDetail")] public BaseVehicleDetail ResponseBody { get; set; }
  }
}
