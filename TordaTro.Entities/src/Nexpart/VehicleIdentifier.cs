/*
 * Identifies a vehicle by base vehicle id and engine config id, both in the data namespace.
 * Because they are unsigned, both are always written, and an unset one goes out as 0.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class VehicleIdentifier
  {
    [XmlElement(Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")]
    public uint BaseVehicleId { get; set; }
    [XmlElement(Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")]
    public uint EngineConfigId { get; set; }
  }
}
