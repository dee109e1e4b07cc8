/*
 * One part type, with its id, position group id and description all carried as attributes; it
 * appears in validation requests and in returned lists.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class PartType
  {
    [XmlAttribute] public uint Id { get; set; }
    [XmlAttribute] public uint PositionGroupId { get; set; }
    [XmlAttribute] public string Description { get; set; }
  }
}
