/*
 * Root SOAP envelope around every request and response. The constructor creates the Body, so
 * callers only set Body.Content before serializing.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
  [XmlRoot(Namespace = "http://schemas.xmlsoap.org/soap/envelope/", IsNullable = false)]
  public class Envelope
  {
    public Envelope()
    {
      Body = new Body();
    }

    /// <summary>
    /// A null string makes the serializer leave the Header element out.
    /// </summary>
    [XmlElement(ElementName = "Header", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public string Header { get; set; }
    [XmlElement(ElementName = "Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public Body Body { get; set; }
  }
}
