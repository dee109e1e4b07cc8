/*
 * Wrapper for the VehicleType elements of a vehicle type response, each written flat in the data
 * namespace.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class VehicleTypes
  {
    [XmlElement(ElementName = "VehicleType", Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21", Order = 1)]
    public VehicleType[] VehicleType { get; set; }
  }
}
