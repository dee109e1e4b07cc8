/*
 * Request payload that lists makes, filtered by a year range, region ids and optional vehicle type
 * ids; the elements are serialized header first, following their Order values.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class MakeSearch
  {
    public MakeSearch()
    {
      PSRequestHeader = new PSRequestHeader();
      // The defaults set Years From 1900 To 2049 and one RegionId of 2. VehicleTypeId stays null,
      // and a null array writes no VehicleTypeId element, so the filter is set only by assigning
      // it.
      Years = new Years { From = 1900, To = 2049 };
      RegionId = new uint[] { 2 };
    }
    [XmlElement(ElementName = "PSRequestHeader", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 1)] public PSRequestHeader PSRequestHeader { get; set; }
    [XmlElement(ElementName = "Years", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 2)] public Years Years { get; set; }
    [XmlElement(ElementName = "RegionId", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 3)] public uint[] RegionId { get; set; }
    [XmlElement(ElementName = "VehicleTypeId", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 4)] public uint[] VehicleTypeId { get; set; }
  }
}
