/*
 * Common header that every request payload in this document creates in its constructor; its
 * elements use the common namespace.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class PSRequestHeader
  {
    public PSRequestHeader()
    {
      // Both values are strings, so ReturnWarnings is written as the literal text true rather than
      // as an XML boolean.
      SvcVersion = "1.0";
      ReturnWarnings = "true";
    }

    [XmlElement(ElementName = "SvcVersion", Namespace = "http://whisolutions.com/PartSelectCommon/2011-07-21")]
    public string SvcVersion { get; set; }

    [XmlElement(ElementName = "ReturnWarnings", Namespace = "http://whisolutions.com/PartSelectCommon/2011-07-21")]
    public string ReturnWarnings { get; set; }
  }
}
