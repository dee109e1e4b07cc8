/*
 * Runs one command against the TordaTro services and prints what comes back. It builds a single
 * TordaTroContext and four services, then uses the first argument to pick the call. The remaining
 * arguments are parsed into that call's parameters, and the result is printed as indented JSON. A
 * known command exits with 0, while an unknown or absent one prints usage to standard error and
 * exits with 1. A missing argument throws IndexOutOfRangeException and a malformed number throws
 * FormatException; neither is caught here.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TordaTro.Entities;
using TordaTro.Entities.Nexpart;
using TordaTro.Entities.Shopify;
using TordaTro.Services;

namespace TordaTro.Example
{
    // Does a host's part: creates the context and the services, runs the one call that the
    // arguments name and prints what comes back. README.md lists the commands.
    internal static class Program
    {
        /// <summary>
        /// The returned int is the process exit code.
        /// </summary>
        private static async Task<int> Main(string[] args)
        {
            // The awaits sit inside the using block, so the context is disposed only after the
            // chosen call has completed, including on the usage path that returns 1.
            using (var context = new TordaTroContext())
            {
                // InventoryService and LocationService share this one context, while
                // NexpartService and ShopifyService take none; all four are built whatever the
                // command is.
                var inventory = new InventoryService(context);
                var location = new LocationService(context);
                var nexpart = new NexpartService();
                var shop = new ShopifyService();
                // With no arguments FirstOrDefault gives null, which matches no case and falls to
                // the usage message.
                switch (args.FirstOrDefault())
                {
                    case "client":
                        // SecurityService is built only for this command, on the same context as
                        // the other database services.
                        Print(await new SecurityService(context).GetApiClientByKeyAsync(args[1]));
                        break;
                    case "part":
                        // With three or more arguments, args[1] and args[2] go as strings to the
                        // two-string overload; otherwise args[1] is parsed as an int, so "part 42"
                        // calls GetPart(42).
                        Print(args.Length > 2 ? inventory.GetPart(args[1], args[2]) : inventory.GetPart(int.Parse(args[1])));
                        break;
                    case "inventory":
                        Print(inventory.GetInventory(int.Parse(args[1]), int.Parse(args[2])));
                        break;
                    case "postal":
                        Print(location.GetPostalCodeData(args[1]));
                        break;
                    case "stores":
                        // The postal code data is looked up first because the store search takes
                        // it rather than the raw code.
                        var postalCode = location.GetPostalCodeData(args[1]);
                        // An unknown postal code prints "not found" and skips the search.
                        if (postalCode == null) { Print(null); break; }
                        // "stores P 5 10" calls the three-argument overload, and "stores P 5 10
                        // 25.5" adds 25.5 as a fourth; double.Parse reads that value with the
                        // current culture's decimal separator.
                        Print(args.Length > 4
                            ? location.GetClosestLocations(postalCode, int.Parse(args[2]), int.Parse(args[3]), double.Parse(args[4]))
                            : location.GetClosestLocations(postalCode, int.Parse(args[2]), int.Parse(args[3])));
                        break;
                    case "vehicletypes":
                        Print(await nexpart.SendRequest<VehicleTypesGet, VehicleTypesGetResponse>(new VehicleTypesGet()));
                        break;
                    case "makes":
                        Print(await nexpart.SendRequest<MakeSearch, MakeSearchResponse>(
                            new MakeSearch { Years = new Years { From = int.Parse(args[1]), To = int.Parse(args[2]) } }));
                        break;
                    case "models":
                        Print(await nexpart.SendRequest<ModelSearch, ModelSearchResponse>(
                            new ModelSearch { Year = uint.Parse(args[1]), MakeId = uint.Parse(args[2]) }));
                        break;
                    case "basevehicle":
                        Print(await nexpart.SendRequest<BaseVehicleDetailLookup, BaseVehicleDetailLookupResponse>(
                            new BaseVehicleDetailLookup { Year = uint.Parse(args[1]), MakeId = uint.Parse(args[2]), ModelId = uint.Parse(args[3]) }));
                        break;
                    case "vehicle":
                        Print(await nexpart.SendRequest<VehicleIdSearch, VehicleIdSearchResponse>(new VehicleIdSearch { VehicleIdentifier = Vehicle(args, 1) }));
                        break;
                    case "engines":
                        Print(await nexpart.SendRequest<EngineSearch, EngineSearchResponse>(new EngineSearch { VehicleIdentifier = Vehicle(args, 1) }));
                        break;
                    case "parttypes":
                        Print(await nexpart.SendRequest<PartTypeSearch, PartTypeSearchResponse>(
                            new PartTypeSearch { SearchString = args[1], VehicleIdentifier = args.Length > 3 ? Vehicle(args, 2) : null }));
                        break;
                    case "validate":
                        Print(await nexpart.SendRequest<PartTypesValidateLookup, PartTypesValidateLookupResponse>(new PartTypesValidateLookup
                        {
                            VehicleIdentifier = Vehicle(args, 1),
                            PartTypes = args.Skip(3).Select(id => new PartType { Id = uint.Parse(id) }).ToArray()
                        }));
                        break;
                    case "images":
                        Print(await nexpart.SendRequest<SmartPageDataSearch, SmartPageDataSearchResponse>(new SmartPageDataSearch
                        {
                            Items = args.Skip(1).Select(a => a.Split(':')).Select(a => new Item { MfrCode = a[0], PartNumber = a[1] }).ToArray()
                        }));
                        break;
                    case "products":
                        Print(await shop.GetAllProducts());
                        break;
                    case "product":
                        Print(await shop.GetProduct(long.Parse(args[1])));
                        break;
                    case "create":
                        // The new product gets a title from args[1] and a single variant whose
                        // price is decimal.Parse(args[2]).
                        Print(await shop.SendRequest(new Product { Title = args[1], Variants = new[] { new ProductVariant { Price = decimal.Parse(args[2]) } } }));
                        break;
                    case "update":
                        // The product is fetched first so that the update sends its current fields
                        // with only the title changed.
                        var product = await shop.GetProduct(long.Parse(args[1]));
                        product.Title = args[2];
                        Print(await shop.UpdateProduct(product));
                        break;
                    case "delete":
                        Print(await shop.DeleteProduct(long.Parse(args[1])));
                        break;
                    default:
                        Console.Error.WriteLine("usage: TordaTro.Example.exe COMMAND ARGUMENTS... (README.md lists them)");
                        return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads two consecutive arguments from index on: the first is the base vehicle id and the
        /// second the engine config id.
        /// </summary>
        private static VehicleIdentifier Vehicle(string[] args, int index)
        {
            return new VehicleIdentifier { BaseVehicleId = uint.Parse(args[index]), EngineConfigId = uint.Parse(args[index + 1]) };
        }

        private static void Print(object value)
        {
            // A null result prints "not found"; otherwise null properties are left out of the
            // JSON.
            Console.WriteLine(value == null ? "not found" : JsonConvert.SerializeObject(value, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }
    }
}
