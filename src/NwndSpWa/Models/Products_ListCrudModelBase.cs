using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using NwndSpWaAPI.Models;

namespace NwndSpWa.Models
{
    /// <summary>
    /// The product list page: its dialog's data, and the handlers that its grid and dialog call.
    /// </summary>
    public class Products_ListCrudModelBase : PageModel
    {
        /// <summary>
        /// The only columns that the grid may sort by.
        /// </summary>
        private static readonly string[] ProductsColumns =
        {
            "ProductID", "ProductName", "SupplierID", "CategoryID", "QuantityPerUnit",
            "UnitPrice", "UnitsInStock", "UnitsOnOrder", "ReorderLevel", "Discontinued"
        };

        [BindProperty]
        public Products Products { get; set; } = new Products();

        public List<Suppliers> SuppliersDropDownListData { get; set; }

        public List<Categories> CategoriesDropDownListData { get; set; }

        public void OnGet()
        {
            OnPageLoading();
        }

        /// <summary>
        /// Loads the dialog's supplier and category lists.
        /// </summary>
        protected virtual void OnPageLoading()
        {
            SuppliersDropDownListData = new Unbound().Fetch<Suppliers>("SELECT SupplierID, CompanyName FROM Suppliers ORDER BY CompanyName", null);
            CategoriesDropDownListData = new Unbound().Fetch<Categories>("SELECT CategoryID, CategoryName FROM Categories ORDER BY CategoryName", null);
        }

        /// <summary>
        /// One page of products for jqGrid, sorted by sidx when it names a Products column. The page
        /// number is read from the query, since Razor Pages keeps the route value "page" for itself.
        /// </summary>
        public JsonResult OnGetList([FromQuery] int page, int rows, string sidx, string sord)
        {
            string column = ProductsColumns.FirstOrDefault(c => c.Equals(sidx, StringComparison.OrdinalIgnoreCase)) ?? "ProductID";
            string order = "desc".Equals(sord, StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
            int records = new Unbound().FetchScalar<int>("SELECT COUNT(*) FROM Products", null);
            DTParams dtParams = new DTParams { ["rows"] = rows, ["offset"] = (page - 1) * rows };
            List<Products> list = new Unbound().Fetch<Products>(
                "SELECT * FROM Products ORDER BY " + column + " " + order + " LIMIT @rows OFFSET @offset", dtParams);
            return new JsonResult(new { page, total = (records + rows - 1) / Math.Max(rows, 1), records, rows = list });
        }

        public IActionResult OnPostAdd()
        {
            return Save("INSERT INTO Products (ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued) " +
                "VALUES (@ProductName, @SupplierID, @CategoryID, @QuantityPerUnit, @UnitPrice, @UnitsInStock, @UnitsOnOrder, @ReorderLevel, @Discontinued)");
        }

        public IActionResult OnPostUpdate()
        {
            return Save("UPDATE Products SET ProductName = @ProductName, SupplierID = @SupplierID, CategoryID = @CategoryID, QuantityPerUnit = @QuantityPerUnit, " +
                "UnitPrice = @UnitPrice, UnitsInStock = @UnitsInStock, UnitsOnOrder = @UnitsOnOrder, ReorderLevel = @ReorderLevel, Discontinued = @Discontinued " +
                "WHERE ProductID = @ProductID");
        }

        public IActionResult OnPostDelete(int id)
        {
            int deleted = new Unbound().ExecSql("DELETE FROM Products WHERE ProductID = @ProductID", new DTParams { ["ProductID"] = id });
            return new JsonResult(new { deleted });
        }

        /// <summary>
        /// Saves the bound product, or answers 400 with each field's message, keyed by the
        /// field's name without the Products. prefix and the Hidden suffix.
        /// </summary>
        private IActionResult Save(string sql)
        {
            if (!ModelState.IsValid)
            {
                return BadRequest(ModelState.Where(e => e.Value.Errors.Count > 0).ToDictionary(
                    e => e.Key.Replace("Products.", "").Replace("Hidden", ""),
                    e => e.Value.Errors[0].ErrorMessage));
            }
            DTParams dtParams = new DTParams
            {
                ["ProductID"] = Products.ProductID,
                ["ProductName"] = Products.ProductName,
                ["SupplierID"] = Products.SupplierID,
                ["CategoryID"] = Products.CategoryID,
                ["QuantityPerUnit"] = Products.QuantityPerUnit,
                ["UnitPrice"] = Products.UnitPrice,
                ["UnitsInStock"] = Products.UnitsInStock,
                ["UnitsOnOrder"] = Products.UnitsOnOrder,
                ["ReorderLevel"] = Products.ReorderLevel,
                ["Discontinued"] = Products.Discontinued
            };
            int saved = new Unbound().ExecSql(sql, dtParams);
            return new JsonResult(new { saved });
        }
    }
}
