/*
 * Response payload: the header plus an Items wrapper read from the data namespace, not the service
 * namespace the request's Item elements use. It is exposed as ResponseBody.
 */
using System.Xml.Serialization;
using TordaTro.Entities.Nexpart.Interfaces;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class SmartPageDataSearchResponse : IResponseElement<Items>
  {
    [XmlElement] public PSResponseHeader PSResponseHeader { get; set; }
    [XmlElement(ElementName = "Items", Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")] public Items ResponseBody { get; set; }
  }
}
