/*
 * One region's group of models: the region number as an attribute, with its Model elements
 * repeated directly beneath.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class Models
  {
    [XmlAttribute] public int Region { get; set; }
    [XmlElement(ElementName = "Model", Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")] public Model[] Model { get; set; }
  }
}
