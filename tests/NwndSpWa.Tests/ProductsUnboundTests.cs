/*
 * Checks the unbound product form. A new product shows id 0, its input fields, and a category list
 * filled from the database. A non-numeric price posted back is reported under its own field.
 */
using System.Text.RegularExpressions;
using NwndSpWaAPI;
using Xunit;

namespace NwndSpWa.Tests
{
    [Collection("Program")]
    public class ProductsUnboundTests
    {
        private const string Page = "/Products/Products_Unbound";

        private readonly NwndSpWaFactory factory;

        public ProductsUnboundTests(NwndSpWaFactory factory)
        {
            this.factory = factory;
        }

        [Fact]
        public async Task Form_ShowsANewProductAndEveryCategoryOfTheDatabase()
        {
            HttpClient client = factory.CreateClient();
            // The category is inserted before the request, so the list must reflect rows added
            // after start-up; the expected names are read with the same ORDER BY, so any
            // duplicates appear in both.
            new Unbound().ExecSql("INSERT INTO Categories (CategoryName) VALUES (@name)", new DTParams { ["name"] = "Seafood" });

            string html = await client.GetStringAsync(Page);

            Assert.Contains("<span class=\"text-info\"> 0  </span>", html);
            foreach (string field in new[] { "ProductName", "UnitPrice", "UnitsInStock", "UnitsOnOrder", "ReorderLevel" })
            {
                Assert.Contains("name=\"Product." + field + "\"", html);
            }
            var categories = new Unbound().Fetch<NwndSpWaAPI.Models.Categories>("SELECT CategoryName FROM Categories ORDER BY CategoryName", null).Select(c => c.CategoryName);
            // Singleline lets .*? cross line breaks, and because it is lazy it stops at the first
            // </select>, so only the options of the CategoryId list are read; Select One must come
            // first.
            var options = Regex.Matches(Regex.Match(html, "<select[^>]*name=\"Product.CategoryId\".*?</select>", RegexOptions.Singleline).Value, "<option[^>]*>([^<]*)</option>");
            Assert.Equal(new[] { "Select One" }.Concat(categories), options.Select(m => m.Groups[1].Value));
        }

        [Fact]
        public async Task Post_WithAPriceThatIsNotANumber_ShowsTheMessageUnderPrice()
        {
            HttpClient client = factory.CreateClient();
            string token = await NwndSpWaFactory.GetTokenAsync(client, Page);

            // Here the token travels in the __RequestVerificationToken form field, and the page is
            // posted without a handler name.
            HttpResponseMessage response = await client.PostAsync(Page, new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["__RequestVerificationToken"] = token, ["Product.ProductName"] = "Test Tea", ["Product.UnitPrice"] = "abc"
            }));
            string html = await response.Content.ReadAsStringAsync();

            Assert.Matches("data-valmsg-for=\"Product.UnitPrice\"[^>]*>The value &#x27;abc&#x27; is not valid for UnitPrice.</span>", html);
        }
    }
}
