/*
 * One exception entry from a response header: a code attribute, with the message as element text.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectCommon/2011-07-21")]
  public class Exceptions
  {
    [XmlAttribute(AttributeName = "code")] public string Code { get; set; }
    [XmlText] public string Value { get; set; }
  }
}
