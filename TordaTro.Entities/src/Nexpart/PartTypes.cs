/*
 * Wrapper for the PartType elements in search and validation responses; each entry is one PartType
 * element in the data namespace.
 */
using System.Xml.Serialization;
using TordaTro.Entities.Nexpart.Interfaces;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class PartTypes
  {
    [XmlElement(Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")] public PartType[] PartType { get; set; }
  }
}
