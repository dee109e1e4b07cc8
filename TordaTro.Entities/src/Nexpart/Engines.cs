using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  /// <summary>
  /// Wrapper for the Engine elements returned by EngineSearch.
  /// </summary>
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class Engines
  {
    [XmlElement(ElementName = "Engine", Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")]
    public Engine[] Engine { get; set; }
  }
}
