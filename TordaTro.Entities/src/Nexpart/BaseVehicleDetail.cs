/*
 * Holds one base vehicle's details from a base-vehicle detail lookup response. WHIMakeId arrives
 * as an attribute, while the other values are child elements in the dated data namespace rather
 * than the type's service namespace.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class BaseVehicleDetail
  {
    [XmlAttribute] public uint WHIMakeId { get; set; }
    [XmlElement(Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")] public uint BaseVehicleId { get; set; }
    [XmlElement(Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")] public string MakeName { get; set; }
    [XmlElement(Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")] public string ModelName { get; set; }
    [XmlElement(Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")] public uint Year { get; set; }
  }
}
