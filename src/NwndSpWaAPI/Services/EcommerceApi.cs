/*
 * Reads the categories for the product form, ordered by name, through a fresh Unbound.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NwndSpWaAPI.Entities;

namespace NwndSpWaAPI.Services
{
    /// <summary>
    /// The product form's reads, through Unbound.
    /// </summary>
    public class EcommerceApi
    {
        public Task<List<Category>> GetCategoriesAsync()
        {
            // Fetch runs synchronously, and FromResult only wraps its finished list in a Task.
            return Task.FromResult(new Unbound().Fetch<Category>("SELECT CategoryID, CategoryName FROM Categories ORDER BY CategoryName", null));
        }
    }
}
