/*
 * Request payload that lists models for one Year and MakeId, optionally narrowed by region and
 * vehicle type ids, written in Order.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class ModelSearch
  {
    public ModelSearch()
    {
      PSRequestHeader = new PSRequestHeader();
      // One RegionId of 2 by default. VehicleTypeId stays null and is then left out of the
      // request.
      RegionId = new uint[] { 2 };
    }

    [XmlElement(ElementName = "PSRequestHeader", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 1)]
    public PSRequestHeader PSRequestHeader { get; set; }
    /// <summary>
    /// Year and MakeId are unsigned values that are always written, so an unset one goes out as 0.
    /// </summary>
    [XmlElement(ElementName = "Year", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 2)]
    public uint Year { get; set; }
    [XmlElement(ElementName = "MakeId", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 3)]
    public uint MakeId { get; set; }
    [XmlElement(ElementName = "RegionId", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 4)]
    public uint[] RegionId { get; set; }
    [XmlElement(ElementName = "VehicleTypeId", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 5)]
    public uint[] VehicleTypeId { get; set; }
  }
}
