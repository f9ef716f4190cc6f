using Microsoft.AspNetCore.Mvc;

namespace NwndSpWa.Controllers
{
    public class ProductsController : Controller
    {
        /// <summary>
        /// The Unbound view, pre-generated as AspNetCore.Views_Products_Unbound.
        /// </summary>
        public IActionResult Unbound()
        {
            return View();
        }
    }
}
