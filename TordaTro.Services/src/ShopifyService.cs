/*
 * Reads, creates, updates and deletes products through a Shopify REST endpoint taken from the
 * ShopifyUrl app setting, exchanging JSON with snake_case names. Each call opens its own
 * HttpClient with Basic authorization. Reading and creating throw on a failed status, while
 * updating and deleting report success as a bool. The serializer configuration built in the
 * constructor is used for all JSON except the parse of the creation reply.
 */
using System;
using System.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using TordaTro.Entities.Shopify;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace TordaTro.Services
{
    public class ShopifyService
    {
        /// <summary>
        /// Snake case means a property named ProductType is read and written as product_type;
        /// ignoring nulls leaves unset properties out of outgoing JSON.
        /// </summary>
        private readonly JsonSerializerSettings _serializerSettings;

        public ShopifyService()
        {
            _serializerSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new DefaultContractResolver
                {
                    NamingStrategy = new SnakeCaseNamingStrategy()
                }
            };
        }

        public async Task<Product> GetProduct(long shopifyId)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", "SHOPIFY_BASIC_AUTH_PLACEHOLDER");
                var response = await client.GetAsync($"{ConfigurationManager.AppSettings["ShopifyUrl"]}/products.json?ids={shopifyId}");
                response.EnsureSuccessStatusCode();
                string responseContent = await response.Content.ReadAsStringAsync();
                // Strips the wrapper by hand: {"products":[{...}]} loses its prefix, then
                // everything from the last closing brace on, leaving the bare array [{...}].
                responseContent = responseContent.Replace("{\"products\":", string.Empty);
                responseContent = responseContent.Substring(0, responseContent.LastIndexOf('}'));
                // If no product has that id, the array is empty and indexing [0] throws.
                return JsonConvert.DeserializeObject<Product[]>(responseContent, _serializerSettings)[0];
            }
        }

        public async Task<System.Collections.Generic.IList<Product>> GetAllProducts()
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", "SHOPIFY_BASIC_AUTH_PLACEHOLDER");
                var response = await client.GetAsync($"{ConfigurationManager.AppSettings["ShopifyUrl"]}/products.json");
                response.EnsureSuccessStatusCode();
                var responseContent = await response.Content.ReadAsStringAsync();
                responseContent = responseContent.Replace("{\"products\":", string.Empty);
                responseContent = responseContent.Substring(0, responseContent.LastIndexOf('}'));
                // Returns exactly the array from this one response; no further requests are made.
                return JsonConvert.DeserializeObject<Product[]>(responseContent, _serializerSettings);
            }
        }

        public async Task<bool> DeleteProduct(long shopifyId)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", "SHOPIFY_BASIC_AUTH_PLACEHOLDER");
                var response = await client.DeleteAsync($"{ConfigurationManager.AppSettings["ShopifyUrl"]}/products/{shopifyId}.json");
                // A failed status code comes back as false rather than as an exception; network
                // errors still throw.
                return response.IsSuccessStatusCode;
            }
        }

        public async Task<bool> UpdateProduct(Product product)
        {
            // Wraps the product as {"product": {...}}; null properties are omitted from the body.
            var requestContent = JsonConvert.SerializeObject(new {product}, _serializerSettings);
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", "SHOPIFY_BASIC_AUTH_PLACEHOLDER");
                var response = await client.PutAsync($"{ConfigurationManager.AppSettings["ShopifyUrl"]}/products/{product.Id}.json",
                    new StringContent(requestContent, Encoding.UTF8, "application/json"));
                return response.IsSuccessStatusCode;
            }
        }

        /// <summary>
        /// Creates a product: requestData is posted inside a product wrapper, and the new product's
        /// id is read from the reply.
        /// </summary>
        public async Task<long> SendRequest<T>(T requestData)
        {
            var requestContent = JsonConvert.SerializeObject(new { product = requestData }, _serializerSettings);
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", "SHOPIFY_BASIC_AUTH_PLACEHOLDER");
                var response = await client.PostAsync($"{ConfigurationManager.AppSettings["ShopifyUrl"]}/products.json",
                    new StringContent(requestContent, Encoding.UTF8, "application/json"));
                response.EnsureSuccessStatusCode();
                var responseContent = await response.Content.ReadAsStringAsync();
                // This parse runs without the snake-case settings; Json.NET's default
                // case-insensitive matching still maps product onto ProductResponse.Product.
                return JsonConvert.DeserializeObject<ProductResponse>(responseContent).Product.Id;
            }
        }
        /// <summary>
        /// Gives the creation reply's top-level product object a typed property to deserialize
        /// into.
        /// </summary>
        public class ProductResponse
        {
            public Product Product { get; set; }
        }
    }
}
