/*
 * Renders the Index Razor Page. It sets the title and layout, then writes a fixed list of partial
 * views in order. Most groups render Categories, Products and Suppliers in that order, while the
 * grouped, totals and master-detail groups cover Products only. It finishes with six section
 * methods, each wrapped in a paragraph element. The assembly attribute maps the Pages_Index type
 * to the /Pages/Index.cshtml route so the Razor runtime can find the page.
 */
[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Pages_Index), @"mvc.1.0.razor-page", @"/Pages/Index.cshtml")]
namespace AspNetCore {
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.RazorPages;
    using NwndSpWa;
    using NwndSpWaAPI;
    using System.Text.Encodings.Web;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Microsoft.AspNetCore.Html;
    
    #line default
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f505777ad2f06fc3b3d38df29211b7891c7b4630", @"/Pages/Index.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6ecd7f7221ff08072bb96eaf3f0ae3d482ef7847", @"/Pages/_ViewImports.cshtml")]
    public partial class Pages_Index : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        /// <summary>
        /// Builds the body by writing into the page's output buffer. Each await finishes before the
        /// next Write starts, so the output order matches the order of the statements.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            ViewData["Title"] = "Index";
            // The layout is set while the page runs and is applied around the written body once
            // ExecuteAsync returns.
            Layout = "~/Pages/Shared/_Layout.cshtml";

            // PartialAsync returns IHtmlContent, and Write emits that content as-is rather than
            // HTML-encoding it again.
            Write(await Html.PartialAsync("Categories/Categories_ListCrudRedirect"));
            Write(await Html.PartialAsync("Products/Products_ListCrudRedirect"));
            Write(await Html.PartialAsync("Suppliers/Suppliers_ListCrudRedirect"));

            Write(await Html.PartialAsync("Categories/Categories_Add"));
            Write(await Html.PartialAsync("Products/Products_Add"));
            Write(await Html.PartialAsync("Suppliers/Suppliers_Add"));

            Write(await Html.PartialAsync("Categories/Categories_ListReadOnly"));
            Write(await Html.PartialAsync("Products/Products_ListReadOnly"));
            Write(await Html.PartialAsync("Suppliers/Suppliers_ListReadOnly"));

            Write(await Html.PartialAsync("Categories/Categories_ListCrud"));
            Write(await Html.PartialAsync("Products/Products_ListCrud"));
            Write(await Html.PartialAsync("Suppliers/Suppliers_ListCrud"));

            Write(await Html.PartialAsync("Categories/Categories_ListMultipleDelete"));
            Write(await Html.PartialAsync("Products/Products_ListMultipleDelete"));
            Write(await Html.PartialAsync("Suppliers/Suppliers_ListMultipleDelete"));

            // Only Products has views grouped by SupplierID or CategoryID, so these groups have no
            // Categories or Suppliers entry.
            Write(await Html.PartialAsync("Products/Products_ListGroupedBySupplierID"));
            Write(await Html.PartialAsync("Products/Products_ListGroupedByCategoryID"));

            Write(await Html.PartialAsync("Products/Products_ListTotals"));
            Write(await Html.PartialAsync("Products/Products_ListTotalsGroupedBySupplierID"));
            Write(await Html.PartialAsync("Products/Products_ListTotalsGroupedByCategoryID"));

            Write(await Html.PartialAsync("Categories/Categories_ListSearch"));
            Write(await Html.PartialAsync("Products/Products_ListSearch"));
            Write(await Html.PartialAsync("Suppliers/Suppliers_ListSearch"));

            Write(await Html.PartialAsync("Categories/Categories_ListScrollLoad"));
            Write(await Html.PartialAsync("Products/Products_ListScrollLoad"));
            Write(await Html.PartialAsync("Suppliers/Suppliers_ListScrollLoad"));

            Write(await Html.PartialAsync("Categories/Categories_ListInline"));
            Write(await Html.PartialAsync("Products/Products_ListInline"));
            Write(await Html.PartialAsync("Suppliers/Suppliers_ListInline"));

            Write(await Html.PartialAsync("Categories/Categories_ListForeach"));
            Write(await Html.PartialAsync("Products/Products_ListForeach"));
            Write(await Html.PartialAsync("Suppliers/Suppliers_ListForeach"));

            Write(await Html.PartialAsync("Products/Products_ListMasterDetailGridBySupplierID"));
            Write(await Html.PartialAsync("Products/Products_ListMasterDetailGridByCategoryID"));

            Write(await Html.PartialAsync("Products/Products_ListMasterDetailSubGridBySupplierID"));

            // The sections that are written by the methods of Index.cshtml.cs, in that file's
            // order, each on a line of its own like the partials above.
            foreach (Func<Task> section in new Func<Task>[] { Products_ListMasterDetailSubGridByCategoryID,
                Products_ListBySupplierID, Products_ListByCategoryID, Categories_Unbound, Products_Unbound, Suppliers_Unbound })
            {
                // WriteLiteral writes raw markup without encoding, so the tags reach the response
                // unchanged.
                WriteLiteral("<p>");
                // The section is awaited between the opening and closing tags so that everything
                // it writes lands inside this paragraph.
                await section();
                WriteLiteral("</p>\n");
            }
        }
        /// <summary>
        /// This marks Html to be filled from dependency injection when the page is activated. Html
        /// is null until then, and ExecuteAsync depends on it being set.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<Pages_Index> Html { get; private set; }
        /// <summary>
        /// This yields null when PageContext is null. The cast fails if the stored dictionary has a
        /// different model type.
        /// </summary>
        public ViewDataDictionary<Pages_Index> ViewData => (ViewDataDictionary<Pages_Index>)PageContext?.ViewData;
        /// <summary>
        /// ViewData is dereferenced without a null check, so reading Model throws a
        /// NullReferenceException when PageContext is null.
        /// </summary>
        public Pages_Index Model => ViewData.Model;
    }
}
