/*
 * Response payload for part type validation: the header plus a PartTypes list exposed as
 * ResponseBody.
 */
using System.Xml.Serialization;
using TordaTro.Entities.Nexpart.Interfaces;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class PartTypesValidateLookupResponse : IResponseElement<PartTypes>
  {
    [XmlElement] public PSResponseHeader PSResponseHeader { get; set; }
    [XmlElement(ElementName = "PartTypes")] public PartTypes ResponseBody { get; set; }
  }
}
