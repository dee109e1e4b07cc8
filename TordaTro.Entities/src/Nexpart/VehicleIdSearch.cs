/*
 * Request payload that resolves a VehicleIdentifier to one vehicle's details; the header is
 * written before the identifier.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class VehicleIdSearch
  {
    public VehicleIdSearch()
    {
      PSRequestHeader = new PSRequestHeader();
    }

    [XmlElement(Order = 1)] public PSRequestHeader PSRequestHeader { get; set; }
    [XmlElement(Order = 2)] public VehicleIdentifier VehicleIdentifier { get; set; }
  }
}
