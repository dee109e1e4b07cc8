/*
 * Response payload for a make search: the status header plus the Makes wrapper of returned Make
 * elements, exposed as ResponseBody.
 */
using System.Xml.Serialization;
using TordaTro.Entities.Nexpart.Interfaces;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class MakeSearchResponse : IResponseElement<Makes>
  {
    [XmlElement] public PSResponseHeader PSResponseHeader { get; set; }
    [XmlElement(ElementName = "Makes")] public Makes ResponseBody { get; set; }
  }
}
