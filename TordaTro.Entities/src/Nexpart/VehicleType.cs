/*
 * One vehicle type, with its name as element text and its Id as an attribute.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")]
  public class VehicleType
  {
    [XmlText] public string Value { get; set; }
    [XmlAttribute] public int Id { get; set; }
  }
}
