/*
 * One model, with its name as element text and its id read from the lowercase id attribute.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")]
  public class Model
  {
    [XmlText] public string Value { get; set; }
    [XmlAttribute(AttributeName = "id")] public int Id { get; set; }
  }
}
