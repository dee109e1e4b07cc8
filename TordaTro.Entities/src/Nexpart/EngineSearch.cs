/*
 * Request payload that lists engines for a VehicleIdentifier; the header and RegionId are written
 * before the identifier.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class EngineSearch
  {
    public EngineSearch()
    {
      PSRequestHeader = new PSRequestHeader();
      // Defaults to a single RegionId of 2. Each array entry is written as its own RegionId
      // element.
      RegionId = new uint[] { 2 };
    }

    [XmlElement(Order = 1)] public PSRequestHeader PSRequestHeader { get; set; }
    [XmlElement(Order = 2)] public uint[] RegionId { get; set; }
    [XmlElement(Order = 3)] public VehicleIdentifier VehicleIdentifier { get; set; }
  }
}
