/*
 * Looks up parts in the TordaTro context, either by part number plus manufacturer line code or by
 * SKU, and reads per-store availability rows; each query returns the first match or null.
 */
using System.Linq;
using TordaTro.Entities;
using TordaTro.Entities.Models;
using System.Data.Entity;

namespace TordaTro.Services
{
    public class InventoryService
    {
        private readonly TordaTroContext _context;

        public InventoryService(TordaTroContext context)
        {
            _context = context;
        }

        public Part GetPart(string partNumber, string lineCode)
        {
            // Include loads the Manufacturer along with the part, so callers can read it without a
            // second query.
            return _context.Parts.Include(p => p.Manufacturer).FirstOrDefault(p => p.PartNumber == partNumber && p.Manufacturer.LineCode == lineCode);
        }

        public Part GetPart(int sku)
        {
            return _context.Parts.FirstOrDefault(p => p.Sku == sku);
        }

        public ps_parts_availability GetInventory(int sku, int storeNumber)
        {
            return _context.ps_parts_availability.FirstOrDefault(s => s.Store == storeNumber && s.SKU == sku);
        }
    }
}
