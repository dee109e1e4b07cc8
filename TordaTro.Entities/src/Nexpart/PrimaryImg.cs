/*
 * Primary image of a part, holding the image address as ImgUrl element text.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")]
  public class PrimaryImg
  {
    [XmlElement] public string ImgUrl { get; set; }
  }
}
