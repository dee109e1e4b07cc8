/*
 * Finds the API client whose stored key equals the given key, asynchronously, and returns null
 * when no client matches.
 */
using System.Data.Entity;
using System.Threading.Tasks;
using TordaTro.Entities;
using TordaTro.Entities.Models;

namespace TordaTro.Services
{
    public class SecurityService
    {
        private readonly TordaTroContext _context;

        public SecurityService(TordaTroContext context)
        {
            _context = context;
        }

        public async Task<ApiClient> GetApiClientByKeyAsync(string key)
        {
            return await _context.ApiClients.FirstOrDefaultAsync(c => c.Key == key);
        }
    }
}
