using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  /// <summary>
  /// Body of the engines list in an EngineSearchResponse. It maps no members, so any child content
  /// is dropped when read.
  /// </summary>
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class Engines
  {
  }
}
