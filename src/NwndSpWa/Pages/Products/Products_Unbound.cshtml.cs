using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using NwndSpWaAPI.Entities;

#region NwndSpWa.Pages

namespace NwndSpWa.Pages
{
    #region Products_UnboundModel

    /// <summary>
    /// Page model for the product form; the form binds Product.
    /// </summary>
    public class Products_UnboundModel : PageModel
    {
        [BindProperty]
        public Product Product { get; set; } = new Product();
    }

    #endregion

}

#endregion
