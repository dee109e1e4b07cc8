/*
 * Request payload for the vehicle type list. It carries only the header, which the constructor
 * fills with defaults, so a new instance is ready to send.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class VehicleTypesGet
  {
    public VehicleTypesGet()
    {
      PSRequestHeader = new PSRequestHeader();
    }
    [XmlElement(ElementName = "PSRequestHeader", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 1)]
    public PSRequestHeader PSRequestHeader { get; set; }
  }
}
