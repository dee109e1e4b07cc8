/*
 * Response payload for a model search: the header plus one Models element per region, each
 * carrying its own Model list, so ResponseBody is an array of groups.
 */
using System.Xml.Serialization;
using TordaTro.Entities.Nexpart.Interfaces;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class ModelSearchResponse : IResponseElement<Models[]>
  {
    [XmlElement] public PSResponseHeader PSResponseHeader { get; set; }
    [XmlElement(ElementName = "Models", Namespace = "http://whisolutions.com/PartSelectService-v1")] public Models[] ResponseBody { get; set; }
  }
}
