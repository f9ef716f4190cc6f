/*
 * Defines a Razor page class whose private async methods each write one fixed text of the form
 * folder/name, such as Products/Products_Unbound, to the page output through WriteLiteral. The
 * methods take no arguments and share no state, so they can run in any order. The class attributes
 * pair the class with two .cshtml paths, each with a SHA1 checksum.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f505777ad2f06fc3b3d38df29211b7891c7b4630", @"/Pages/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6ecd7f7221ff08072bb96eaf3f0ae3d482ef7847", @"/Pages/_ViewImports.cshtml")]
    public partial class Pages_Index : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    {
        #pragma warning disable 1998
        /// <summary>
        /// Being async with no await, the method runs synchronously and returns an already
        /// completed Task, which is why warning 1998, raised for such methods, is switched off
        /// around it.
        /// </summary>
        async private global::System.Threading.Tasks.Task Products_ListMasterDetailSubGridByCategoryID()
        {
            WriteLiteral("Products/Products_ListMasterDetailSubGridByCategoryID");
        }
        #pragma warning restore 1998

        #pragma warning disable 1998
        async private global::System.Threading.Tasks.Task Products_ListBySupplierID()
        {
            WriteLiteral("Products/Products_ListBySupplierID");
        }
        #pragma warning restore 1998

        #pragma warning disable 1998
        /// <summary>
        /// The text is the folder name, a slash, then the method's own name, the same pattern the
        /// other methods follow.
        /// </summary>
        async private global::System.Threading.Tasks.Task Products_ListByCategoryID()
        {
            WriteLiteral("Products/Products_ListByCategoryID");
        }
        #pragma warning restore 1998

        #pragma warning disable 1998
        async private global::System.Threading.Tasks.Task Categories_Unbound()
        {
            WriteLiteral("Categories/Categories_Unbound");
        }
        #pragma warning restore 1998

        #pragma warning disable 1998
        async private global::System.Threading.Tasks.Task Products_Unbound()
        {
            WriteLiteral("Products/Products_Unbound");
        }
        #pragma warning restore 1998

        #pragma warning disable 1998
        /// <summary>
        /// As in the other methods, WriteLiteral emits the text as given, with no HTML encoding.
        /// </summary>
        async private global::System.Threading.Tasks.Task Suppliers_Unbound()
        {
            WriteLiteral("Suppliers/Suppliers_Unbound");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
