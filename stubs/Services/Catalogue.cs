// Part of the stand-in for the Nexpart PartSelect SOAP service: reads each request envelope with the
// project's own Nexpart classes and computes the answer from the request and catalogue.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using TordaTro.Entities.Nexpart;

namespace TordaTro.Stubs.Services
{
    internal class Catalogue
    {
        private readonly XmlSerializer _serializer = new XmlSerializer(typeof(Envelope));
        private readonly XElement _catalogue;

        public Catalogue(string path)
        {
            _catalogue = XElement.Load(path);
        }

        /// <summary>
        /// The response envelope, in UTF-8, to a request envelope. The request arrives as text whose
        /// declaration may name another encoding, so it is read from a string.
        /// </summary>
        public string Answer(string requestEnvelope)
        {
            // Nothing in the request header is checked here; the real PartSelect service answers
            // only requests that carry valid account credentials.
            var request = ((Envelope)_serializer.Deserialize(new StringReader(requestEnvelope))).Body.Content;
            var response = new Envelope();
            response.Body.Content = Answer(request);
            var stream = new MemoryStream();
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                _serializer.Serialize(writer, response);
            }
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        private object Answer(object request)
        {
            var header = new PSResponseHeader { TimeStamp = DateTime.UtcNow.ToString("o") };
            switch (request)
            {
                case VehicleTypesGet _:
                    return new VehicleTypesGetResponse
                    {
                        PSResponseHeader = header,
                        ResponseBody = new VehicleTypes
                        {
                            VehicleType = _catalogue.Elements("VehicleType").Select(t => new VehicleType { Id = (int)t.Attribute("Id"), Value = t.Value }).ToArray()
                        }
                    };
                case MakeSearch search:
                    return new MakeSearchResponse
                    {
                        PSResponseHeader = header,
                        ResponseBody = new Makes
                        {
                            Make = BaseVehicles(search.RegionId, search.VehicleTypeId)
                                .Where(v => (int)v.Attribute("Year") >= search.Years.From && (int)v.Attribute("Year") <= search.Years.To)
                                .GroupBy(v => (int)v.Attribute("MakeId"))
                                .Select(m => new Make { Id = m.Key, WHIId = (int)m.First().Attribute("WHIMakeId"), Value = (string)m.First().Attribute("Make") })
                                .ToArray()
                        }
                    };
                case ModelSearch search:
                    return new ModelSearchResponse
                    {
                        PSResponseHeader = header,
                        ResponseBody = BaseVehicles(search.RegionId, search.VehicleTypeId)
                            .Where(v => (uint)v.Attribute("Year") == search.Year && (uint)v.Attribute("MakeId") == search.MakeId)
                            .GroupBy(v => (int)v.Attribute("Region"))
                            .Select(r => new Models
                            {
                                Region = r.Key,
                                Model = r.GroupBy(v => (int)v.Attribute("ModelId")).Select(m => new Model { Id = m.Key, Value = (string)m.First().Attribute("Model") }).ToArray()
                            })
                            .ToArray()
                    };
                case BaseVehicleDetailLookup lookup:
                    return new BaseVehicleDetailLookupResponse
                    {
                        PSResponseHeader = header,
                        ResponseBody = _catalogue.Elements("BaseVehicle")
                            .Where(v => (uint)v.Attribute("Year") == lookup.Year && (uint)v.Attribute("MakeId") == lookup.MakeId && (uint)v.Attribute("ModelId") == lookup.ModelId)
                            .Select(v => new BaseVehicleDetail
                            {
                                BaseVehicleId = (uint)v.Attribute("Id"),
                                WHIMakeId = (uint)v.Attribute("WHIMakeId"),
                                MakeName = (string)v.Attribute("Make"),
                                ModelName = (string)v.Attribute("Model"),
                                Year = (uint)v.Attribute("Year")
                            })
                            .FirstOrDefault()
                    };
                case VehicleIdSearch search:
                    return new VehicleIdSearchResponse
                    {
                        PSResponseHeader = header,
                        ResponseBody = Engines(search.VehicleIdentifier).Where(e => (uint)e.Attribute("EngineConfigId") == search.VehicleIdentifier.EngineConfigId)
                            .Select(e => new VehicleDetail
                            {
                                BaseVehicleId = (int)e.Parent.Attribute("Id"),
                                EngineConfigId = (int)e.Attribute("EngineConfigId"),
                                WHIEngineId = (int)e.Attribute("EngineId"),
                                WHIEngineDesc = e.Value,
                                VehicleId = (int)e.Attribute("VehicleId"),
                                VehicleToEngineConfigId = (int)e.Attribute("VehicleToEngineConfigId"),
                                Description = $"{e.Parent.Attribute("Year").Value} {e.Parent.Attribute("Make").Value} {e.Parent.Attribute("Model").Value} {e.Value}"
                            })
                            .FirstOrDefault()
                    };
                case EngineSearch search:
                    return new EngineSearchResponse
                    {
                        PSResponseHeader = header,
                        ResponseBody = new Engines
                        {
                            Engine = Engines(search.VehicleIdentifier)
                                .Where(e => search.VehicleIdentifier.EngineConfigId == 0 || (uint)e.Attribute("EngineConfigId") == search.VehicleIdentifier.EngineConfigId)
                                .Select(e => new Engine { EngineId = (uint)e.Attribute("EngineId"), Value = e.Value })
                                .ToArray()
                        }
                    };
                case PartTypeSearch search:
                    return new PartTypeSearchResponse
                    {
                        PSResponseHeader = header,
                        RequestedSearchString = search.SearchString,
                        ExecutedSearchString = search.SearchString.Trim(),
                        ResponseBody = PartTypes(search.VehicleIdentifier, t => ((string)t.Attribute("Description")).IndexOf(search.SearchString.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)
                    };
                case PartTypesValidateLookup lookup:
                    return new PartTypesValidateLookupResponse
                    {
                        PSResponseHeader = header,
                        ResponseBody = PartTypes(lookup.VehicleIdentifier, t => (lookup.PartTypes ?? new PartType[0]).Any(p => p.Id == (uint)t.Attribute("Id")))
                    };
                case SmartPageDataSearch search:
                    return new SmartPageDataSearchResponse
                    {
                        PSResponseHeader = header,
                        ResponseBody = new Items
                        {
                            Item = (search.Items ?? new Item[0])
                                .Select(i => new { Item = i, Known = _catalogue.Elements("Item").FirstOrDefault(k => (string)k.Attribute("MfrCode") == i.MfrCode && (string)k.Attribute("PartNumber") == i.PartNumber) })
                                .Where(i => i.Known != null)
                                .Select(i => new Item { MfrCode = i.Item.MfrCode, PartNumber = i.Item.PartNumber, PrimaryImg = new PrimaryImg { ImgUrl = (string)i.Known.Attribute("ImgUrl") } })
                                .ToArray()
                        }
                    };
                default:
                    // Only the request types above are answered; any other request type that the
                    // real service defines throws here, and StandIn turns that into a 500 reply
                    // carrying the exception text.
                    throw new NotSupportedException($"The catalogue stand-in answers no {request?.GetType().Name}.");
            }
        }

        // Base vehicles in the regions and, when given, of the vehicle types.
        private IEnumerable<XElement> BaseVehicles(uint[] regionIds, uint[] vehicleTypeIds)
        {
            return _catalogue.Elements("BaseVehicle").Where(v =>
                (regionIds ?? new uint[0]).Contains((uint)v.Attribute("Region")) &&
                (vehicleTypeIds == null || vehicleTypeIds.Contains((uint)v.Attribute("VehicleTypeId"))));
        }

        // The engines of the identified base vehicle.
        private IEnumerable<XElement> Engines(VehicleIdentifier vehicle)
        {
            return _catalogue.Elements("BaseVehicle").Where(v => vehicle != null && (uint)v.Attribute("Id") == vehicle.BaseVehicleId).Elements("Engine");
        }

        // Part types that match and, when a vehicle is identified, fit its base vehicle.
        private PartTypes PartTypes(VehicleIdentifier vehicle, Func<XElement, bool> match)
        {
            return new PartTypes
            {
                PartType = _catalogue.Elements("PartType")
                    .Where(t => match(t) && (vehicle == null || vehicle.BaseVehicleId == 0 || ((string)t.Attribute("BaseVehicles")).Split(' ').Contains(vehicle.BaseVehicleId.ToString())))
                    .Select(t => new PartType { Id = (uint)t.Attribute("Id"), PositionGroupId = (uint)t.Attribute("PositionGroupId"), Description = (string)t.Attribute("Description") })
                    .ToArray()
            };
        }
    }
}
