using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace NwndSpWa.Tests
{
    /// <summary>
    /// The program as it runs, on a new database file of its own. Unbound's connection string is
    /// static, so every test shares this one program, one test at a time.
    /// </summary>
    public class NwndSpWaFactory : WebApplicationFactory<Program>
    {
        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ConnectionStrings:Northwind",
                "Data Source=" + Path.Combine(Path.GetTempPath(), "NwndSpWa-" + Guid.NewGuid() + ".db"));
        }

        /// <summary>
        /// GETs a page, keeping its antiforgery cookie in the client, and gives its form token.
        /// </summary>
        public static async Task<string> GetTokenAsync(HttpClient client, string url)
        {
            string html = await client.GetStringAsync(url);
            return Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<NwndSpWaFactory>
    {
    }
}
