/*
 * Request payload that searches part types by text, optionally scoped to a vehicle; the elements
 * go out header first, in Order.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class PartTypeSearch
  {
    public PartTypeSearch()
    {
      PSRequestHeader = new PSRequestHeader();
    }

    [XmlElement(Order = 1)] public PSRequestHeader PSRequestHeader { get; set; }
    /// <summary>
    /// SearchString, SearchType and SearchOptions are plain strings, and any left null are omitted
    /// from the request.
    /// </summary>
    [XmlElement(Order = 2)] public string SearchString { get; set; }
    [XmlElement(Order = 3)] public string SearchType { get; set; }
    [XmlElement(Order = 4)] public string SearchOptions { get; set; }
    [XmlElement(Order = 5)] public VehicleIdentifier VehicleIdentifier { get; set; }
  }
}
