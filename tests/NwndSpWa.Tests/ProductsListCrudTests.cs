/*
 * Drives the product list page over HTTP: the page itself, the List JSON handler for paging and
 * sorting, and the Add, Update and Delete posts. Every post goes through PostAsync, which first
 * fetches an antiforgery token. Results are checked both through List and directly in the database
 * with Unbound, and the validation cases assert that the row count is unchanged.
 */
using System.Net.Http.Json;
using System.Text.Json;
using NwndSpWaAPI;
using Xunit;

namespace NwndSpWa.Tests
{
    [Collection("Program")]
    public class ProductsListCrudTests
    {
        private const string Page = "/Products_ListCrud";

        private readonly NwndSpWaFactory factory;

        public ProductsListCrudTests(NwndSpWaFactory factory)
        {
            this.factory = factory;
        }

        private async Task<HttpResponseMessage> PostAsync(HttpClient client, string handler, Dictionary<string, string> fields)
        {
            // A fresh token for this page is fetched for each post and sent in the
            // RequestVerificationToken header. The handler name in the query string picks which
            // post handler of the page runs.
            string token = await NwndSpWaFactory.GetTokenAsync(client, Page);
            var request = new HttpRequestMessage(HttpMethod.Post, Page + "?handler=" + handler) { Content = new FormUrlEncodedContent(fields) };
            request.Headers.Add("RequestVerificationToken", token);
            return await client.SendAsync(request);
        }

        /// <summary>
        /// A valid new product with ProductID 0. Its form names carry the Products. prefix of the
        /// page's bound model, the stock, order and reorder values travel in the Hidden fields, and
        /// the price varies per test.
        /// </summary>
        private static Dictionary<string, string> TestTea(string price) => new Dictionary<string, string>
        {
            ["Products.ProductID"] = "0", ["Products.ProductName"] = "Test Tea", ["Products.SupplierID"] = "1",
            ["Products.CategoryID"] = "1", ["Products.UnitPrice"] = price, ["Products.UnitsInStockHidden"] = "5",
            ["Products.UnitsOnOrderHidden"] = "0", ["Products.ReorderLevelHidden"] = "1", ["Products.Discontinued"] = "false"
        };

        private static Task<JsonElement> ListAsync(HttpClient client, string query) =>
            client.GetFromJsonAsync<JsonElement>(Page + "?handler=List&" + query);

        [Fact]
        public async Task Page_ListsTheDatabasesSuppliersAndCategoriesAndLoadsItsScript()
        {
            string html = await factory.CreateClient().GetStringAsync(Page);

            Assert.Contains("<option value=\"1\">Exotic Liquids</option>", html);
            Assert.Contains("<option value=\"4\">Dairy Products</option>", html);
            Assert.Contains("src=\"/js/Products_ListCrud.js\"", html);
        }

        [Fact]
        public async Task List_PagesAndSortsOnlyByAProductsColumn()
        {
            HttpClient client = factory.CreateClient();
            int records = new Unbound().FetchScalar<int>("SELECT COUNT(*) FROM Products", null);

            JsonElement second = await ListAsync(client, "page=2&rows=10&sidx=ProductName&sord=desc");
            JsonElement sorted = await ListAsync(client, "page=1&rows=10&sidx=productname&sord=desc");
            JsonElement unknown = await ListAsync(client, "page=1&rows=10&sidx=ProductName%3B%20DROP%20TABLE%20Products&sord=asc");

            Assert.Equal(2, second.GetProperty("page").GetInt32());
            // With rows=10, page 2 must be the last page and hold records - 10 rows, so the table
            // must hold 11 to 20 products; with 17 products, for example, that gives 2 pages and 7
            // rows.
            Assert.Equal(2, second.GetProperty("total").GetInt32());
            Assert.Equal(records - 10, second.GetProperty("rows").GetArrayLength());
            var names = sorted.GetProperty("rows").EnumerateArray().Select(r => r.GetProperty("productName").GetString()).ToList();
            // The lowercase sidx must still sort by ProductName descending, so the column name is
            // matched regardless of case.
            Assert.Equal(names.OrderByDescending(n => n, StringComparer.Ordinal), names);
            var ids = unknown.GetProperty("rows").EnumerateArray().Select(r => r.GetProperty("productID").GetInt32()).ToList();
            // A sidx that names no column, here one carrying a DROP TABLE, is not used as a sort;
            // the rows come back in ascending ProductID order instead.
            Assert.Equal(ids.Order(), ids);
        }

        [Fact]
        public async Task AddUpdateDelete_ChangeTheStoredProduct()
        {
            HttpClient client = factory.CreateClient();

            (await PostAsync(client, "Add", TestTea("12.5"))).EnsureSuccessStatusCode();
            // The new product is taken to be the one with the highest ProductID, read through List
            // as one row sorted descending.
            JsonElement added = (await ListAsync(client, "page=1&rows=1&sidx=ProductID&sord=desc")).GetProperty("rows")[0];
            int id = added.GetProperty("productID").GetInt32();
            Assert.Equal("Test Tea", added.GetProperty("productName").GetString());
            // A unitsInStock of 5 shows that the stored stock comes from UnitsInStockHidden.
            Assert.Equal(5, added.GetProperty("unitsInStock").GetInt32());

            var update = TestTea("13");
            update["Products.ProductID"] = id.ToString();
            (await PostAsync(client, "Update", update)).EnsureSuccessStatusCode();
            // The price is read from the database itself rather than through the page.
            Assert.Equal(13m, new Unbound().FetchScalar<decimal>("SELECT UnitPrice FROM Products WHERE ProductID = @id", new DTParams { ["id"] = id }));

            (await PostAsync(client, "Delete", new Dictionary<string, string> { ["id"] = id.ToString() })).EnsureSuccessStatusCode();
            // Delete takes the product's id in a form field named id; a count of 0 confirms the
            // row is gone.
            Assert.Equal(0, new Unbound().FetchScalar<int>("SELECT COUNT(*) FROM Products WHERE ProductID = @id", new DTParams { ["id"] = id }));
        }

        [Theory]
        [InlineData("Products.ProductName", "", "ProductName")]
        [InlineData("Products.UnitPrice", "abc", "UnitPrice")]
        [InlineData("Products.UnitsInStockHidden", "99999", "UnitsInStock")]
        public async Task Add_RefusesAFieldThatIsNotValid_WithItsMessageAndSavesNothing(string field, string value, string messageKey)
        {
            HttpClient client = factory.CreateClient();
            int before = new Unbound().FetchScalar<int>("SELECT COUNT(*) FROM Products", null);
            var fields = TestTea("12.5");
            fields[field] = value;

            HttpResponseMessage response = await PostAsync(client, "Add", fields);
            JsonElement messages = await response.Content.ReadFromJsonAsync<JsonElement>();

            Assert.Equal(400, (int)response.StatusCode);
            // The 400 body is a JSON object with exactly one entry, keyed by the failing property
            // and holding a non-empty message.
            Assert.Single(messages.EnumerateObject());
            Assert.False(string.IsNullOrEmpty(messages.GetProperty(messageKey).GetString()));
            Assert.Equal(before, new Unbound().FetchScalar<int>("SELECT COUNT(*) FROM Products", null));
        }

        [Fact]
        public async Task Add_WithoutTheAntiforgeryToken_IsRefused()
        {
            // The same valid fields, posted with no token in either the header or the form, must
            // get a 400.
            HttpResponseMessage response = await factory.CreateClient().PostAsync(Page + "?handler=Add", new FormUrlEncodedContent(TestTea("12.5")));

            Assert.Equal(400, (int)response.StatusCode);
        }
    }
}
