/*
 * One make, with its name as element text plus id and WHIId attributes; either attribute is read
 * as 0 when absent.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")]
  public class Make
  {
    [XmlText] public string Value { get; set; }
    [XmlAttribute(AttributeName = "id")] public int Id { get; set; }
    [XmlAttribute] public int WHIId { get; set; }
  }
}
