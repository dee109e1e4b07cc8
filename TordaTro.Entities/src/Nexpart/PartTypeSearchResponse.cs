/*
 * Response payload for a part type search: the header, the requested and executed search strings,
 * and the PartTypes list as ResponseBody.
 */
using System.Xml.Serialization;
using TordaTro.Entities.Nexpart.Interfaces;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class PartTypeSearchResponse : IResponseElement<PartTypes>
  {
    [XmlElement] public PSResponseHeader PSResponseHeader { get; set; }
    /// <summary>
    /// With no attribute, these are serialized as plain child elements named after the properties.
    /// </summary>
    public string RequestedSearchString { get; set; }
    public string ExecutedSearchString { get; set; }
    [XmlElement(ElementName = "PartTypes")] public PartTypes ResponseBody { get; set; }
  }
}
