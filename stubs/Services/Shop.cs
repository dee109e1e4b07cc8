// Part of the stand-in for the shop's admin API: the products endpoints, with the products kept in
// memory as the snake_case JSON that was sent; a product without a title is refused, as the shop
// does. The Basic authorization header is taken as it is.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace TordaTro.Stubs.Services
{
    internal class Shop
    {
        private static readonly Regex ProductPath = new Regex(@"^/products/(\d+)\.json$");
        private readonly Dictionary<long, JObject> _products = new Dictionary<long, JObject>();
        private long _lastId = 1000;

        /// <summary>
        /// The JSON answer to a request on a path under the admin address, such as /products.json.
        /// </summary>
        public string Answer(string method, string path, string ids, string content, out int status)
        {
            status = 200;
            if (path == "/products.json" && method == "GET")
            {
                var wanted = ids?.Split(',').Select(long.Parse).ToList();
                return new JObject { ["products"] = new JArray(_products.Values.Where(p => wanted == null || wanted.Contains((long)p["id"]))) }.ToString(Newtonsoft.Json.Formatting.None);
            }
            if (path == "/products.json" && method == "POST")
            {
                var product = (JObject)JObject.Parse(content)["product"];
                if (string.IsNullOrWhiteSpace((string)product["title"]))
                {
                    status = 422;
                    return "{\"errors\":{\"title\":[\"can't be blank\"]}}";
                }
                product["id"] = ++_lastId;
                product["created_at"] = DateTime.UtcNow;
                _products[_lastId] = product;
                status = 201;
                return Updated(product);
            }
            var match = ProductPath.Match(path);
            var id = match.Success ? long.Parse(match.Groups[1].Value) : 0;
            if (!_products.ContainsKey(id))
            {
                status = 404;
                return "{\"errors\":\"Not Found\"}";
            }
            if (method == "PUT")
            {
                foreach (var field in ((JObject)JObject.Parse(content)["product"]).Properties().Where(f => f.Name != "id" && f.Name != "created_at"))
                {
                    _products[id][field.Name] = field.Value;
                }
                return Updated(_products[id]);
            }
            if (method == "DELETE")
            {
                _products.Remove(id);
                return "{}";
            }
            status = 405;
            return "{}";
        }

        // Stamps the product as updated now, gives its new variants ids and answers {"product":{...}}.
        private string Updated(JObject product)
        {
            product["updated_at"] = DateTime.UtcNow;
            foreach (var variant in (product["variants"] as JArray ?? new JArray()).OfType<JObject>().Where(v => (long?)v["id"] == null || (long)v["id"] == 0))
            {
                variant["id"] = ++_lastId;
                variant["product_id"] = product["id"];
            }
            return new JObject { ["product"] = product }.ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
