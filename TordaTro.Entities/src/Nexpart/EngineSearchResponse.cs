/*
 * Response payload for an engine search: the status header plus an Engines wrapper holding the
 * returned Engine elements, exposed as ResponseBody.
 */
using System.Xml.Serialization;
using TordaTro.Entities.Nexpart.Interfaces;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class EngineSearchResponse : IResponseElement<Engines>
  {
    [XmlElement] public PSResponseHeader PSResponseHeader { get; set; }
    [XmlElement(ElementName = "Engines")] public Engines ResponseBody { get; set; }
  }
}
