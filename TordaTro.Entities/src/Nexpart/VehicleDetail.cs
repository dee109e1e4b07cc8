/*
 * Details of one vehicle from a vehicle id search, with every value an attribute. The numeric ids
 * are signed ints that read as 0 when their attribute is missing.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class VehicleDetail
  {
    [XmlAttribute] public int BaseVehicleId { get; set; }
    [XmlAttribute] public int WHIEngineId { get; set; }
    [XmlAttribute] public string WHIEngineDesc { get; set; }
    [XmlAttribute] public int EngineConfigId { get; set; }
    [XmlAttribute] public string Description { get; set; }
    [XmlAttribute] public int VehicleId { get; set; }
    [XmlAttribute] public int VehicleToEngineConfigId { get; set; }
  }
}
