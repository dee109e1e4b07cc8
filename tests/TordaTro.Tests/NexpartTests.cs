/*
 * Drives NexpartService.SendRequest with each request type against a local HTTP server from
 * TordaTro.Stubs.Services and checks the replies against the data that server serves.
 * StandInServer starts that server at most once per test run. Both test classes call it from their
 * constructors, and xUnit builds a new instance for each test, so the Lazy wrapper is what stops
 * later calls from starting it again. Expected ids and names come from the server's catalogue, not
 * from the rows DatabaseTests seeds.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TordaTro.Entities.Nexpart;
using TordaTro.Services;
using TordaTro.Stubs.Services;
using Xunit;

namespace TordaTro.Tests
{
    // Starts the stand-in program of stubs/Services once, at the address that App.config's NexpartUrl
    // and ShopifyUrl name.
    internal static class StandInServer
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safe mode runs the factory once even when classes
        /// running in parallel read Value together; the bool itself is never read.
        /// </summary>
        private static readonly Lazy<bool> Started = new Lazy<bool>(() =>
        {
            StandIn.Start("http://127.0.0.1:5081/");
            return true;
        });

        public static void Start()
        {
            // Reading Value is what triggers the start; the discard only drops the unused result.
            _ = Started.Value;
        }
    }

    // Each message pair through NexpartService against the stand-in and its catalogue.xml.
    public class NexpartTests
    {
        private readonly NexpartService _service = new NexpartService();

        public NexpartTests()
        {
            StandInServer.Start();
        }

        private static VehicleIdentifier Vehicle(uint baseVehicleId, uint engineConfigId)
        {
            return new VehicleIdentifier { BaseVehicleId = baseVehicleId, EngineConfigId = engineConfigId };
        }

        [Fact]
        public async Task VehicleTypesGet_lists_the_vehicle_types()
        {
            var response = await _service.SendRequest<VehicleTypesGet, VehicleTypesGetResponse>(new VehicleTypesGet());
            Assert.Equal(new[] { "Car", "Truck", "Van" }, response.ResponseBody.VehicleType.Select(t => t.Value));
        }

        [Fact]
        public async Task MakeSearch_keeps_to_the_years_the_regions_and_the_vehicle_types()
        {
            var inYears = await _service.SendRequest<MakeSearch, MakeSearchResponse>(new MakeSearch { Years = new Years { From = 2009, To = 2011 } });
            // Only make 54 has vehicles within 2009 to 2011, and vehicle type 6 matches only Ford.
            Assert.Equal(new[] { 54 }, inYears.ResponseBody.Make.Select(m => m.Id));
            var trucks = await _service.SendRequest<MakeSearch, MakeSearchResponse>(new MakeSearch { VehicleTypeId = new uint[] { 6 } });
            Assert.Equal(new[] { "Ford" }, trucks.ResponseBody.Make.Select(m => m.Value));
        }

        [Fact]
        public async Task ModelSearch_groups_the_models_of_the_year_and_make_by_region()
        {
            // Asking for regions 1 and 2 yields one response group per region, each with its own
            // model list.
            var response = await _service.SendRequest<ModelSearch, ModelSearchResponse>(new ModelSearch { Year = 2010, MakeId = 54, RegionId = new uint[] { 1, 2 } });
            Assert.Equal(new[] { "Civic", "Odyssey" }, response.ResponseBody.Single(m => m.Region == 2).Model.Select(m => m.Value));
            Assert.Equal(new[] { 700 }, response.ResponseBody.Single(m => m.Region == 1).Model.Select(m => m.Id));
        }

        [Fact]
        public async Task BaseVehicleDetailLookup_finds_the_base_vehicle_and_nothing_for_an_unknown_one()
        {
            var response = await _service.SendRequest<BaseVehicleDetailLookup, BaseVehicleDetailLookupResponse>(new BaseVehicleDetailLookup { Year = 2012, MakeId = 58, ModelId = 800 });
            Assert.Equal(5004u, response.ResponseBody.BaseVehicleId);
            Assert.Equal("F-150", response.ResponseBody.ModelName);
            // Model 700 exists in region 1 but not under make 58, so the body comes back null
            // rather than empty.
            var unknown = await _service.SendRequest<BaseVehicleDetailLookup, BaseVehicleDetailLookupResponse>(new BaseVehicleDetailLookup { Year = 2012, MakeId = 58, ModelId = 700 });
            Assert.Null(unknown.ResponseBody);
        }

        [Fact]
        public async Task VehicleIdSearch_finds_the_vehicle_of_the_base_vehicle_and_engine_configuration()
        {
            // Engine configuration 11 picks vehicle 9002 out of base vehicle 5001.
            var response = await _service.SendRequest<VehicleIdSearch, VehicleIdSearchResponse>(new VehicleIdSearch { VehicleIdentifier = Vehicle(5001, 11) });
            Assert.Equal(9002, response.ResponseBody.VehicleId);
            Assert.Equal("2.0L L4 DOHC", response.ResponseBody.WHIEngineDesc);
        }

        [Fact]
        public async Task EngineSearch_lists_the_engines_of_the_vehicle()
        {
            // Passing 0 for the engine configuration still returns both engines, 201 and 202 in
            // that order.
            var response = await _service.SendRequest<EngineSearch, EngineSearchResponse>(new EngineSearch { VehicleIdentifier = Vehicle(5001, 0) });
            Assert.Equal(new uint[] { 201, 202 }, response.ResponseBody.Engine.Select(e => e.EngineId));
            Assert.Equal("1.8L L4 SOHC", response.ResponseBody.Engine[0].Value);
        }

        [Fact]
        public async Task PartTypeSearch_matches_the_description_and_narrows_to_the_vehicle()
        {
            var all = await _service.SendRequest<PartTypeSearch, PartTypeSearchResponse>(new PartTypeSearch { SearchString = "brake" });
            // The reply echoes the search string alongside the matches.
            Assert.Equal("brake", all.RequestedSearchString);
            Assert.Equal(new uint[] { 1684, 1896 }, all.ResponseBody.PartType.Select(t => t.Id));
            // Adding vehicle 5004 with configuration 13 narrows the two brake types to one.
            var fitting = await _service.SendRequest<PartTypeSearch, PartTypeSearchResponse>(new PartTypeSearch { SearchString = "brake", VehicleIdentifier = Vehicle(5004, 13) });
            Assert.Equal(new[] { "Disc Brake Pad" }, fitting.ResponseBody.PartType.Select(t => t.Description));
        }

        [Fact]
        public async Task PartTypesValidateLookup_keeps_the_part_types_that_fit_the_vehicle()
        {
            var response = await _service.SendRequest<PartTypesValidateLookup, PartTypesValidateLookupResponse>(new PartTypesValidateLookup
            {
                VehicleIdentifier = Vehicle(5004, 13),
                PartTypes = new[] { new PartType { Id = 1684 }, new PartType { Id = 1896 }, new PartType { Id = 7212 } }
            });
            // 1896 is the type dropped for this vehicle, the same one the narrowed brake search
            // loses.
            Assert.Equal(new uint[] { 1684, 7212 }, response.ResponseBody.PartType.Select(t => t.Id));
        }

        [Fact]
        public async Task SmartPageDataSearch_gives_the_primary_image_of_each_known_item()
        {
            var response = await _service.SendRequest<SmartPageDataSearch, SmartPageDataSearchResponse>(new SmartPageDataSearch
            {
                Items = new[] { new Item { MfrCode = "WAG", PartNumber = "BP123" }, new Item { MfrCode = "XYZ", PartNumber = "1" } }
            });
            // The XYZ item is unknown, so it gets no entry at all, and Single confirms exactly one
            // item came back.
            Assert.Equal("https://images.example.com/WAG/BP123.jpg", response.ResponseBody.Item.Single().PrimaryImg.ImgUrl);
        }
    }
}
