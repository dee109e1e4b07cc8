/*
 * The SOAP Body holds a single operation payload in Content, either a request to send or a
 * response read back. It maps that element to its payload class. Requests and responses come in
 * pairs such as MakeSearch and MakeSearchResponse, and every pair is listed on Content.
 */
using System.Xml.Serialization;

namespace TordaTro.Entities.Nexpart
{
  [XmlType(AnonymousType = true, Namespace = "http://whisolutions.com/PartSelectService-v1")]
  public class Body
  {
    /// <summary>
    /// Each XmlElement entry ties an element name to a class. On write, the runtime type of Content
    /// picks the element name, so a ModelSearch instance is written as a ModelSearch element, and a
    /// type missing from this list makes serialization fail. On read, the element name picks the
    /// class, so a ModelSearchResponse element yields a ModelSearchResponse object that callers
    /// cast. A new operation needs both its request entry and its response entry here, and an
    /// unlisted element leaves Content null.
    /// </summary>
    [XmlElement(ElementName = "BaseVehicleDetailLookup", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (BaseVehicleDetailLookup))]
    [XmlElement(ElementName = "BaseVehicleDetailLookupResponse", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (BaseVehicleDetailLookupResponse))]
    [XmlElement(ElementName = "EngineSearch", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (EngineSearch))]
    [XmlElement(ElementName = "EngineSearchResponse", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (EngineSearchResponse))]
    [XmlElement(ElementName = "MakeSearch", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (MakeSearch))]
    [XmlElement(ElementName = "MakeSearchResponse", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (MakeSearchResponse))]
    [XmlElement(ElementName = "ModelSearch", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (ModelSearch))]
    [XmlElement(ElementName = "ModelSearchResponse", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (ModelSearchResponse))]
    [XmlElement(ElementName = "PartTypeSearch", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (PartTypeSearch))]
    [XmlElement(ElementName = "PartTypeSearchResponse", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (PartTypeSearchResponse))]
    [XmlElement(ElementName = "PartTypesValidateLookup", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (PartTypesValidateLookup))]
    [XmlElement(ElementName = "PartTypesValidateLookupResponse", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (PartTypesValidateLookupResponse))]
    [XmlElement(ElementName = "SmartPageDataSearch", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (SmartPageDataSearch))]
    [XmlElement(ElementName = "SmartPageDataSearchResponse", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (SmartPageDataSearchResponse))]
    [XmlElement(ElementName = "VehicleIdSearch", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (VehicleIdSearch))]
    [XmlElement(ElementName = "VehicleIdSearchResponse", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (VehicleIdSearchResponse))]
    [XmlElement(ElementName = "VehicleTypesGet", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (VehicleTypesGet))]
    [XmlElement(ElementName = "VehicleTypesGetResponse", Namespace = "http://whisolutions.com/PartSelectService-v1",
      Type = typeof (VehicleTypesGetResponse))]
    public object Content { get; set; }
  }
}
