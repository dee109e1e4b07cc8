/*
 * Request payload that asks for one base vehicle's details by Year, MakeId and ModelId; the
 * elements are written in their Order values, header first.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class BaseVehicleDetailLookup
  {
    /// <summary>
    /// XmlSerializer also calls this constructor, so a new request already has a default header and
    /// is complete once the three ids are set.
    /// </summary>
    public BaseVehicleDetailLookup()
    {
      PSRequestHeader = new PSRequestHeader();
    }

    [XmlElement(Order = 1)] public PSRequestHeader PSRequestHeader { get; set; }
    [XmlElement(Order = 2)] public uint Year { get; set; }
    [XmlElement(Order = 3)] public uint MakeId { get; set; }
    [XmlElement(Order = 4)] public uint ModelId { get; set; }
  }
}
