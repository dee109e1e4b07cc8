/*
 * One engine entry, with its id as an attribute and its description as the element text.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")]
  public class Engine
  {
    [XmlAttribute] public uint EngineId { get; set; }
    [XmlText] public string Value { get; set; }
  }
}
