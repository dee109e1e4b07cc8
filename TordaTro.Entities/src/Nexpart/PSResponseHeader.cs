/*
 * Common header read from each response payload. Every value is kept as raw text, so callers parse
 * times, ids and status codes themselves before comparing them.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class PSResponseHeader
  {
    [XmlElement(ElementName = "RequestId", Namespace = "http://whisolutions.com/PartSelectCommon/2011-07-21")]
    public string RequestId { get; set; }

    [XmlElement(ElementName = "RequestProcessingTime", Namespace = "http://whisolutions.com/PartSelectCommon/2011-07-21")]
    public string RequestProcessingTime { get; set; }

    [XmlElement(ElementName = "Build", Namespace = "http://whisolutions.com/PartSelectCommon/2011-07-21")]
    public string Build { get; set; }

    [XmlElement(ElementName = "TimeStamp", Namespace = "http://whisolutions.com/PartSelectCommon/2011-07-21")]
    public string TimeStamp { get; set; }

    /// <summary>
    /// Kept as text rather than a number, so status checks compare strings.
    /// </summary>
    [XmlElement(ElementName = "StatusCode", Namespace = "http://whisolutions.com/PartSelectCommon/2011-07-21")]
    public string StatusCode { get; set; }

    /// <summary>
    /// Each repeated Exceptions element becomes one array entry, kept in document order, which lets
    /// a response report several codes at once.
    /// </summary>
    [XmlElement(ElementName = "Exceptions", Namespace = "http://whisolutions.com/PartSelectCommon/2011-07-21")]
    public Exceptions[] Exceptions { get; set; }
  }
}
