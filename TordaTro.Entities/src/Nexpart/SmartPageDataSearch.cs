/*
 * Request payload that asks for page data on a list of parts.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class SmartPageDataSearch
  {
    public SmartPageDataSearch()
    {
      PSRequestHeader = new PSRequestHeader();
    }
    [XmlElement(ElementName = "PSRequestHeader", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 1)]
    public PSRequestHeader PSRequestHeader { get; set; }
    /// <summary>
    /// Each Item is written as its own Item element in the service namespace, right after the
    /// header. A null array sends only the header.
    /// </summary>
    [XmlElement(ElementName = "Item", Namespace = "http://whisolutions.com/PartSelectService-v1", Order = 2)]
    public Item[] Items { get; set; }
  }
}
