/*
 * Wrapper for the repeated Item elements of a smart-page response, written with no extra array
 * element.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class Items
  {
    [XmlElement] public Item[] Item { get; set; }
  }
}
