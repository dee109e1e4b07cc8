/*
 * Maps a postal code to its forward sortation area record, then lists the stores nearest that
 * record's location, paged and optionally limited by a radius.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using TordaTro.Entities;
using TordaTro.Entities.Dtos;
using TordaTro.Entities.Models;

namespace TordaTro.Services
{
    public class LocationService
    {
        private readonly TordaTroContext _context;

        public LocationService(TordaTroContext context)
        {
            _context = context;
        }

        public PostalCode GetPostalCodeData(string postalCode)
        {
            // Matches on the first three characters only; a string shorter than three characters
            // makes Substring throw.
            return _context.PostalCodes
                .FirstOrDefault(p => p.ForwardSortationArea == postalCode.Substring(0, 3));
        }

        public IList<StoreDto> GetClosestLocations(PostalCode postalCode, int count, int page, double radius)
        {
            // Pages are 1-based: with count 10 and page 3, page becomes 2, so 20 stores are
            // skipped and the next 10 are returned.
            page--;
            // Radius is multiplied by 1000 before comparing and Distance is divided by 1000 on
            // output, so both share one unit; a radius of 25 is tested against 25000.
            return _context.Stores.Where(s => s.Location.Distance(postalCode.Location) <= radius * 1000)
                .OrderBy(s => s.Location.Distance(postalCode.Location))
                .Skip(count*page)
                .Take(count)
                .Select(s => new StoreDto()
                {
                    StoreNumber = s.StoreNumber,
                    Distance = s.Location.Distance(postalCode.Location)/1000
                }).ToList();
        }

        public IList<StoreDto> GetClosestLocations(PostalCode postalCode, int count, int page)
        {
            return GetClosestLocations(postalCode, count, page, 9999d);
        }
    }
}
