/*
 * One part, identified by part number and manufacturer code attributes. It is sent in smart-page
 * requests and returned with its primary image.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectServ/2011-07-21")]
  public class Item
  {
    [XmlAttribute] public string PartNumber { get; set; }
    [XmlAttribute] public string MfrCode { get; set; }
    [XmlElement] public PrimaryImg PrimaryImg { get; set; }
  }
}
