/*
 * Runs ShopifyService's create, read, list, update and delete calls against the same local server
 * the Nexpart tests start. Only the delete test removes what it makes, so products pile up on the
 * server for the run, and each test asserts only on the ids it created.
 */
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using TordaTro.Entities.Shopify;
using TordaTro.Services;
using Xunit;

namespace TordaTro.Tests
{
    // Each product job through ShopifyService against the shop stand-in.
    public class ShopifyTests
    {
        private readonly ShopifyService _service = new ShopifyService();

        public ShopifyTests()
        {
            StandInServer.Start();
        }

        /// <summary>
        /// Posts a product with one 49.99 variant and returns the id the server assigns.
        /// </summary>
        private Task<long> Create(string title)
        {
            return _service.SendRequest(new Product { Title = title, Variants = new[] { new ProductVariant { Price = 49.99m } } });
        }

        [Fact]
        public async Task SendRequest_creates_a_product_that_GetProduct_returns_by_its_id()
        {
            var product = await _service.GetProduct(await Create("Brake pad"));
            Assert.Equal("Brake pad", product.Title);
            Assert.Equal(49.99m, product.Variants.Single().Price);
            // A nonzero variant id shows the server assigned one on creation.
            Assert.NotEqual(0, product.Variants.Single().Id);
            // The shop refuses a product without a title.
            await Assert.ThrowsAsync<HttpRequestException>(() => Create(""));
        }

        [Fact]
        public async Task GetAllProducts_lists_every_product()
        {
            var ids = new[] { await Create("Rotor"), await Create("Oil filter") };
            // Subset rather than Equal, because products made by other tests stay on the server
            // for the whole run.
            Assert.Subset((await _service.GetAllProducts()).Select(p => p.Id).ToHashSet(), ids.ToHashSet());
        }

        [Fact]
        public async Task UpdateProduct_changes_the_fields_sent()
        {
            var product = await _service.GetProduct(await Create("Spark plug"));
            product.Title = "Iridium spark plug";
            Assert.True(await _service.UpdateProduct(product));
            Assert.Equal("Iridium spark plug", (await _service.GetProduct(product.Id)).Title);
        }

        [Fact]
        public async Task DeleteProduct_removes_the_product_and_is_false_for_an_unknown_id()
        {
            var id = await Create("Wiper blade");
            Assert.True(await _service.DeleteProduct(id));
            Assert.DoesNotContain(id, (await _service.GetAllProducts()).Select(p => p.Id));
            // A second delete of the same id returns false instead of throwing.
            Assert.False(await _service.DeleteProduct(id));
        }
    }
}
