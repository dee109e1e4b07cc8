/*
 * Wrapper for the Make elements of a make search response; each array entry is one flat Make
 * element in the data namespace.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class Makes
  {
    [XmlElement(ElementName = "Make", Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21", Order = 1)]
    public Make[] Make { get; set; }
  }
}
