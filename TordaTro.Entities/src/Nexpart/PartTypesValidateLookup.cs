/*
 * Request payload that asks which of the listed part types apply to a given vehicle, sent header
 * first.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class PartTypesValidateLookup
  {
    public PartTypesValidateLookup()
    {
      PSRequestHeader = new PSRequestHeader();
    }
    [XmlElement(Order = 1)] public PSRequestHeader PSRequestHeader { get; set; }
    /// <summary>
    /// Each entry is written as a separate PartType element, even though the property is named
    /// PartTypes.
    /// </summary>
    [XmlElement(ElementName = "PartType", Order = 2)] public PartType[] PartTypes { get; set; }
    [XmlElement(Order = 3)] public VehicleIdentifier VehicleIdentifier { get; set; }
  }
}
