/*
 * Renders the "Unbound" page for the Products views. ExecuteAsync writes fixed HTML in source
 * order and interleaves two FetchScalar calls on new Unbound instances, whose results go out
 * through Write. The page explains parameterised queries with a syntax-coloured code sample that
 * is only displayed. The injected helper properties and the tag helper fields belong to the page
 * instance, which is typed to ProductsViewModel.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
using Microsoft.AspNetCore.Razor.TagHelpers;
using NwndSpWaAPI.ViewModels;
[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItem(typeof(AspNetCore.Views_Products_Unbound), "mvc.1.0.view", "/Views/Products/Unbound.cshtml")]
#pragma warning disable 1591

namespace AspNetCore
{
    /// <summary>
    /// These attributes record SHA1 hashes of the view and the imports file it was built from, so
    /// the Razor hosting layer can tell whether either source has changed since.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"70893e67c76639b49e2d20dd936bddcda434643b", @"/Views/Products/Unbound.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"6ecd7f7221ff08072bb96eaf3f0ae3d482ef7847", @"/Views/_ViewImports.cshtml")]
    public class Views_Products_Unbound : Microsoft.AspNetCore.Mvc.Razor.RazorPage<NwndSpWaAPI.ViewModels.ProductsViewModel>
    {
        /// <summary>
        /// These attributes are static readonly, so a single instance of each is shared by every
        /// render of this page.
        /// </summary>
        private static readonly TagHelperAttribute __tagHelperAttribute_0 = new TagHelperAttribute("value", "", HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly TagHelperAttribute __tagHelperAttribute_1 = new TagHelperAttribute("type", "checkbox", HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly TagHelperAttribute __tagHelperAttribute_2 = new TagHelperAttribute("method", "post", HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Per-render state for tag helper execution; the runner is created along with the page
        /// instance.
        /// </summary>
        private TagHelperExecutionContext __tagHelperExecutionContext;
        private TagHelperRunner __tagHelperRunner = new TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is built on first use and bound to this page's
        /// StartTagHelperWritingScope and EndTagHelperWritingScope, so it must be an instance
        /// member, not static. The null check means later reads return the same manager.
        /// </summary>
        private TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Instance fields for the MVC tag helpers (form, label, input, validation, select and
        /// option) that the page can host.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.InputTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_InputTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.ValidationMessageTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_ValidationMessageTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.SelectTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_SelectTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Nothing in this method awaits, which is why warning 1998 is suppressed around it; it
        /// completes synchronously, and output order is exactly the order of the calls below.
        /// </summary>
        public override async Task ExecuteAsync()
        {
#line 3 "/Views/Products/Unbound.cshtml"
  
    // Title is set before any output so that the layout, which renders after this body, can read
    // it from ViewData.
    ViewData["Title"] = "Unbound";

#line default
#line hidden
            // Each BeginContext/EndContext pair brackets one chunk of output; the arguments are a
            // source offset, a length and whether the chunk is literal text.
            BeginContext(111, 201, true);
            // WriteLiteral emits the text without HTML encoding; each doubled quote in the
            // verbatim string becomes a single quote in the output.
            WriteLiteral(@"
<h2>The Unbound class methods</h2>

<ul>
    <li><a href=""#Fetch"">Fetch entities</a></li>
    <li><a href=""#Params"">Parametrized queries</a></li>
</ul>
");
            EndContext();
            BeginContext(332, 972, true);
            WriteLiteral(@"
    <h3 id=""Fetch"">FetchScalar examples</h3>
    <ul>
        <li>Calling FetchScalar with no parameters returns a single scalar value.</li>
            0 =
            <strong>");
            EndContext();
            BeginContext(1305, 40, false);
#line 20 "/Views/Products/Unbound.cshtml"
               // Write HTML-encodes the value. Only the SQL text is passed; if it is run as SQL,
               // the single value returned is 7*6 = 42.
               Write(new Unbound().FetchScalar("Select 7*6"));

#line default
#line hidden
            EndContext();
            BeginContext(1345, 363, true);
            WriteLiteral(@"</strong>
        <li>No type inference when using null DTParams parameter. Requires explicit type argument.</li>
            0 =
            <strong>");
            EndContext();
            BeginContext(1709, 54, false);
#line 23 "/Views/Products/Unbound.cshtml"
               // Casting null to DTParams makes the compiler choose the DTParams overload; because
               // that argument gives no clue to T, the result type int must be named explicitly.
               Write(new Unbound().FetchScalar<int>("Select 7*6", (DTParams)null));

#line default
#line hidden
            EndContext();
            BeginContext(1763, 1519, true);
            // Static explanation of parameter objects; the @ signs here are plain text inside a
            // verbatim string, not Razor code.
            WriteLiteral(@"</strong>
    </ul>

    <h3 id=""Params"">Parametrized queries</h3>

    <h4 id=""Fetch"">Fetch example</h4>
    <ul>
        <li>We define an object with public properties representing the parameters</li>
        <li>We construct a query with the object name prefixed with an at-symbol (@) in the parameter positions</li>
        <li>We pass the object to the query function</li>
        <li>Examples of queries:</li>
        <ul>
            <li>Sql database supports up to 2100 parameters; the below is a simulation</li>
            <li>DTParams type is not needed for this syntax</li>
            <li>Object type must exactly match query type (cannot be more or fewer)</li>
        </ul>
    </ul>
    <p>My code:</p>
");
            EndContext();
            BeginContext(3282, 457, true);
            // This block is display only, with colour spans around sample code. None of this C#
            // runs on the page. The markup is already escaped (&quot;, &lt; styles), so it goes
            // out through WriteLiteral unchanged.
            WriteLiteral(@"<pre><span style=""background-color: rgba(255,228,225,0.3)"">
<span style=""color: #2b91af"">DTParams</span> dt = <span style=""color: #0000ff"">new</span> <span style=""color: #2b91af"">DTParams</span>();
<span style=""color: #0000ff"">var</span> sql2100 = <span style=""color: #a31515"">&quot;select A=@A, B=@B, C=@C, D=@D, E=@E, F=@F, G=@G, H=@H, I=@I, J=@J, K=@K, L=@L, M=@M, N=@N, O=@O, P=@P, Q=@Q, R=@R, S=@S, T=@T, U=@U, V=@V, W=@W, X=@X, Y=@Y&quot;</span> +
                <span style=""color: #a31515"">&quot;, A1=@A1, B1=@B1, C1=@C1, D1=@D1, E1=@E1, F1=@F1, G1=@G1, H1=@H1, I1=@I1, J1=@J1, K1=@K1, L1=@L1 &quot;</span> +
                <span style=""color: #a31515"">&quot;, A2=@A2, B2=@B2, C2=@C2, D2=@D2, E2=@E2, F2=@F2, G2=@G2, H2=@H2, I2=@I2, J2=@J2, K2=@K2, L2=@L2, M2=@M2, N2=@N2, O2=@O2, P2=@P2, Q2=@Q2, R2=@R2, S2=@S2, T2=@T2, U2=@U2, V2=@V2, W2=@W2 &quot;</span> +
                <span style=""color: #a31515"">&quot;, A3=@A3, B3=@B3, C3=@C3, D3=@D3, E3=@E3, F3=@F3, G3=@G3, H3=@H3, I3=@I3, J3=@J3, K3=@K3, L3=@L3, M3=@M3, N3=@N3, O3=@O3, P3=@P3, Q3=@Q3, R3=@R3, S3=@S3, T3=@T3, U3=@U3, V3=@V3, W3=@W3, X3=@X3, Y3=@Y3, Z3=@Z3, AA3=@AA3, AB3=@AB3, AC3=@AC3, AD3=@AD3, AE3=""</span> +
                <span style=""color: #a31515"">&quot;@AE3, AF3=@AF3, AG3=@AG3, AH3=@AH3 &quot;</span> +
");
            EndContext();
            BeginContext(3739, 936, true);
            // The rest of the displayed sample: the loop that fills 2100 keys and the
            // Fetch<TableRecord> call appear only as text and never execute.
            WriteLiteral(@"
                <span style=""color: #a31515"">&quot;, A4=@A4, B4=@B4, C4=@C4, D4=@D4, E4=@E4, F4=@F4, G4=@G4, H4=@H4, I4=@I4, J4=@J4, K4=@K4, L4=@L4, M4=@M4, N4=@N4, O4=@O4, P4=@P4, Q4=@Q4, R4=@R4, S4=@S4, T4=@T4, U4=@U4, V4=@V4, W4=@W4, X4=@X4, Y4=@Y4, Z4=@Z4, AA4=@AA4, AB4=@AB4, AC4=@AC4, AD4=@AD4&quot;</span>;
<span style=""color: #2b91af"">List</span><<span style=""color: #2b91af"">TableRecord</span>> list = <span style=""color: #0000ff"">new</span> <span style=""color: #2b91af"">List</span><<span style=""color: #2b91af"">TableRecord</span>>();
<span style=""color: #0000ff"">for</span> (<span style=""color: #0000ff"">int</span> i = 1; i <= 2100; i++)
{
    dt[<span style=""color: #2b91af"">Conv</span>.LetterCode(i)] = i;
}
list = <span style=""color: #0000ff"">new</span> <span style=""color: #2b91af"">Unbound</span>().Fetch<<span style=""color: #2b91af"">TableRecord</span>>(sql2100, dt);
</span>
</pre>

");
            EndContext();
            BeginContext(4675, 1238, true);
            // Opens the ExecSql section and an empty strong element with id "message"; nothing in
            // this method writes into it.
            WriteLiteral(@"
    <h3 id=""Params"">ExecSql example</h3>
    <ul>
        <li>
            Attempting to create a Product with a duplicate ProductName
            <ul>
                <li>Parameter proNo is a return parameter</li>
            </ul>
        </li>
    </ul>
    <p><strong id=""message"">");
            EndContext();
            BeginContext(5971, 2443, true);
            // Closes that paragraph and is the last output of the page.
            WriteLiteral(@"</strong></p>
");
            EndContext();
        }
        #pragma warning restore 1998
        /// <summary>
        /// RazorInject properties are set by the view activator before ExecuteAsync runs; the
        /// private setters leave that assignment to activation.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed to ProductsViewModel so that expression-based helpers resolve against the page's
        /// model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<ProductsViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
