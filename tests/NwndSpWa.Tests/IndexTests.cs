/*
 * Checks that the home page returns 200, carries the title Index and lists the section names in a
 * fixed order. Sections holds the expected text of each paragraph, and the test compares it with
 * the whole sequence of paragraphs on the page. A missing, extra or moved paragraph fails it.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace NwndSpWa.Tests
{
    /// <summary>
    /// Classes in the Program collection never run in parallel with each other, so they cannot
    /// interfere through the shared app and database.
    /// </summary>
    [Collection("Program")]
    public class IndexTests
    {
        private static readonly string[] Sections =
        {
            "Categories/Categories_ListCrudRedirect", "Products/Products_ListCrudRedirect", "Suppliers/Suppliers_ListCrudRedirect",
            "Categories/Categories_Add", "Products/Products_Add", "Suppliers/Suppliers_Add",
            "Categories/Categories_ListReadOnly", "Products/Products_ListReadOnly", "Suppliers/Suppliers_ListReadOnly",
            "Categories/Categories_ListCrud", "Products/Products_ListCrud", "Suppliers/Suppliers_ListCrud",
            "Categories/Categories_ListMultipleDelete", "Products/Products_ListMultipleDelete", "Suppliers/Suppliers_ListMultipleDelete",
            "Products/Products_ListGroupedBySupplierID", "Products/Products_ListGroupedByCategoryID",
            "Products/Products_ListTotals", "Products/Products_ListTotalsGroupedBySupplierID", "Products/Products_ListTotalsGroupedByCategoryID",
            "Categories/Categories_ListSearch", "Products/Products_ListSearch", "Suppliers/Suppliers_ListSearch",
            "Categories/Categories_ListScrollLoad", "Products/Products_ListScrollLoad", "Suppliers/Suppliers_ListScrollLoad",
            "Categories/Categories_ListInline", "Products/Products_ListInline", "Suppliers/Suppliers_ListInline",
            "Categories/Categories_ListForeach", "Products/Products_ListForeach", "Suppliers/Suppliers_ListForeach",
            "Products/Products_ListMasterDetailGridBySupplierID", "Products/Products_ListMasterDetailGridByCategoryID",
            "Products/Products_ListMasterDetailSubGridBySupplierID",
            "Products/Products_ListMasterDetailSubGridByCategoryID", "Products/Products_ListBySupplierID", "Products/Products_ListByCategoryID",
            "Categories/Categories_Unbound", "Products/Products_Unbound", "Suppliers/Suppliers_Unbound"
        };

        private readonly NwndSpWaFactory factory;

        /// <summary>
        /// The factory is passed in by xUnit, and each test creates its own client from it.
        /// </summary>
        public IndexTests(NwndSpWaFactory factory)
        {
            this.factory = factory;
        }

        [Fact]
        public async Task Index_ShowsItsTitleThenEverySectionInOrder()
        {
            HttpResponseMessage response = await factory.CreateClient().GetAsync("/");
            string html = await response.Content.ReadAsStringAsync();

            Assert.Equal(200, (int)response.StatusCode);
            Assert.Contains("<title>Index</title>", html);
            // The regex captures paragraph text only when it holds no <, so a paragraph containing
            // markup gives no match; Assert.Equal compares the two sequences item by item.
            Assert.Equal(Sections, Regex.Matches(html, "<p>([^<]*)</p>").Select(m => m.Groups[1].Value));
        }
    }
}
