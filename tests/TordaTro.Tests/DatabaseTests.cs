/*
 * Checks SecurityService, InventoryService and LocationService, and the context's own sets,
 * against rows each test writes itself. Seeded opens a context, begins a transaction, empties
 * every table the tests read and inserts a small fixed data set through Insert. Each test then
 * disposes that context in a using block without committing. Because the tables are emptied first,
 * Single and exact store lists see only the seeded rows.
 */
using System.Linq;
using System.Threading.Tasks;
using TordaTro.Entities;
using TordaTro.Services;
using Xunit;

namespace TordaTro.Tests
{
    // Runs the services on the PostgreSQL stand-in (stubs/postgres.sh). Each test seeds its rows in a
    // transaction that is rolled back, so the database keeps what it held before.
    public class DatabaseTests
    {
        /// <summary>
        /// Two parts share number BP123 under different manufacturers, and the stores go in out of
        /// distance order, so lookups must filter by line code and the order must come from the
        /// query.
        /// </summary>
        private static TordaTroContext Seeded()
        {
            var context = new TordaTroContext();
            // The transaction must begin before the truncate so that the emptying and the inserts
            // stay uncommitted; the caller owns the returned context and must dispose it.
            context.Database.BeginTransaction();
            // Names are double-quoted because PostgreSQL folds unquoted identifiers to lower case,
            // and some PartData columns contain spaces.
            context.Database.ExecuteSqlCommand(@"truncate dbo.""ApiClient"", dbo.""Manufacturer"", dbo.""Part"", dbo.""ps_parts_availability"",
                dbo.""PostalCode"", dbo.""Store"", dbo.""StorePart"", dbo.""PartData"", dbo.""SeoFitment""");
            Insert(context, @"""ApiClient"" values ({0}, {1}, {2}, {3})", "key-1", "Shop front", "secret", true);
            Insert(context, @"""Manufacturer"" values ({0}, {1}, {2}), ({3}, {4}, {5})", 1, "Bosch", "BOS", 2, "Wagner", "WAG");
            // {2} is used twice, so both rows get BP123: part 1 under manufacturer 1 with SKU
            // 1001, and part 2 under manufacturer 2 with SKU 1002.
            Insert(context, @"""Part"" values ({0}, {1}, {2}, {3}), ({4}, {5}, {2}, {6})", 1, 1, "BP123", 1001, 2, 2, 1002);
            // Only store 7 holds SKU 1001, so GetInventory(1001, 7) finds a row and
            // GetInventory(1001, 8) gets null.
            Insert(context, @"""ps_parts_availability"" values ({0}, {1})", 7, 1001);
            Insert(context, @"""PostalCode"" values ({0}, {1}, {2}, ST_GeogFromText({3}))", "M9L", "Toronto", "ON", "POINT(-79.55 43.75)");
            // About 4 km, 13 km and 358 km from M9L.
            Insert(context, @"""Store"" values ({0}, ST_GeogFromText({1})), ({2}, ST_GeogFromText({3})), ({4}, ST_GeogFromText({5}))",
                9, "POINT(-75.70 45.42)", 7, "POINT(-79.50 43.75)", 8, "POINT(-79.40 43.70)");
            Insert(context, @"""StorePart"" values ({0}, {1}, {2}, {3})", 7, 1, 3, 12.5m);
            Insert(context, @"""PartData"" (""SKU"", ""Line Code"", ""Part Number"", ""Your Price"") values ({0}, {1}, {2}, {3})", "1001", "BOS", "BP123", 12.5m);
            Insert(context, @"""SeoFitment"" (""mfg_code"", ""part_number"", ""basevehicleid"", ""engconfigid"") values ({0}, {1}, {2}, {3})", "BOS", "BP123", 5001, 10);
            return context;
        }

        /// <summary>
        /// Prepends the insert prefix to the table clause; ExecuteSqlCommand turns the {n} markers
        /// into command parameters rather than text.
        /// </summary>
        private static void Insert(TordaTroContext context, string into, params object[] values)
        {
            context.Database.ExecuteSqlCommand("insert into dbo." + into, values);
        }

        [Fact]
        public async Task GetApiClientByKeyAsync_finds_the_holder_of_the_key_and_null_for_an_unknown_key()
        {
            using (var context = Seeded())
            {
                var service = new SecurityService(context);
                Assert.Equal("Shop front", (await service.GetApiClientByKeyAsync("key-1")).AppName);
                Assert.Null(await service.GetApiClientByKeyAsync("nobody"));
            }
        }

        [Fact]
        public void GetPart_by_number_and_line_code_loads_the_manufacturer_of_that_line_only()
        {
            using (var context = Seeded())
            {
                var service = new InventoryService(context);
                // WAG picks manufacturer 2, so of the two BP123 rows only part 2 (SKU 1002)
                // matches, with its Manufacturer loaded.
                var part = service.GetPart("BP123", "WAG");
                Assert.Equal(1002, part.Sku);
                Assert.Equal("Wagner", part.Manufacturer.Name);
                Assert.Equal(1001, service.GetPart("BP123", "BOS").Sku);
                Assert.Null(service.GetPart("BP123", "XYZ"));
            }
        }

        [Fact]
        public void GetPart_by_sku_and_GetInventory_find_their_rows()
        {
            using (var context = Seeded())
            {
                var service = new InventoryService(context);
                Assert.Equal(2, service.GetPart(1002).Id);
                Assert.Equal(1001, service.GetInventory(1001, 7).SKU);
                Assert.Null(service.GetInventory(1001, 8));
            }
        }

        [Fact]
        public void GetPostalCodeData_matches_on_the_first_three_characters()
        {
            using (var context = Seeded())
            {
                var postalCode = new LocationService(context).GetPostalCodeData("M9L 1T6");
                Assert.Equal("Toronto", postalCode.City);
                Assert.Equal("ON", postalCode.Province);
                Assert.Equal("POINT(-79.55 43.75)", postalCode.Location.AsText());
                // Lowercase input still matches the uppercase code.
                Assert.Equal("Toronto", new LocationService(context).GetPostalCodeData("m9l 1t6").City);
            }
        }

        [Fact]
        public void GetClosestLocations_gives_the_nearest_first_in_km_on_one_based_pages()
        {
            using (var context = Seeded())
            {
                var service = new LocationService(context);
                var postalCode = service.GetPostalCodeData("M9L");
                // The seed order was 9, 7, 8, so getting 7, 8, 9 shows the stores are sorted by
                // distance.
                var stores = service.GetClosestLocations(postalCode, 10, 1);
                Assert.Equal(new[] { 7, 8, 9 }, stores.Select(s => s.StoreNumber));
                // Store 7 lies 0.05° of longitude east at latitude 43.75: 0.05 × 111.3 km × cos
                // 43.75° ≈ 4.02 km.
                Assert.InRange(stores[0].Distance.Value, 4.0, 4.1);
                Assert.InRange(stores[2].Distance.Value, 357, 358.5);
                // Pages are one-based: size 2, page 2 skips stores 7 and 8 and leaves only 9.
                Assert.Equal(new[] { 9 }, service.GetClosestLocations(postalCode, 2, 2).Select(s => s.StoreNumber));
            }
        }

        [Fact]
        public void GetClosestLocations_keeps_within_the_radius_in_km()
        {
            using (var context = Seeded())
            {
                var service = new LocationService(context);
                var postalCode = service.GetPostalCodeData("M9L");
                // Store 8 is about 13.3 km away (0.15° east, 0.05° south) and store 9 about 358
                // km, so 20 km keeps 7 and 8 and 5 km keeps only 7.
                Assert.Equal(new[] { 7, 8 }, service.GetClosestLocations(postalCode, 10, 1, 20).Select(s => s.StoreNumber));
                Assert.Equal(new[] { 7 }, service.GetClosestLocations(postalCode, 10, 1, 5).Select(s => s.StoreNumber));
            }
        }

        [Fact]
        public void Context_reads_PartData_SeoFitments_and_StoreParts()
        {
            using (var context = Seeded())
            {
                Assert.Equal(12.5m, context.PartData.Single(p => p.Line_Code == "BOS").Your_Price);
                Assert.Equal(5001, context.SeoFitments.Single().basevehicleid);
                Assert.Equal(12.5m, context.StoreParts.Single(s => s.PartId == 1).Price);
            }
        }
    }
}
