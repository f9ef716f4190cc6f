/*
 * Shows the read and write calls available for Products records. Several methods send raw
 * HttpClient GETs under ProductsApi, built on the address from GetWebApiBaseAddress, and
 * deserialize the JSON with System.Text.Json. The rest call static ProductsBase methods or
 * instance methods on Products. The all-records and by-key reads also look up each product's
 * parent supplier and category through SuppliersBase and CategoriesBase. The methods share no
 * state and need no call order, since each builds its own sample values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using NwndSpWaAPI.BusinessObject;
using static NwndSpWa.Functions;
using NwndSpWaAPI.BusinessObject.Base;

namespace NwndSpWa
{
    public sealed class ProductsExample
    {
        /// <summary>
        /// The constructor is private, so instances can only be created from inside this class.
        /// </summary>
        private ProductsExample() { }

        /// <summary>
        /// Gets every product, reverses the ByProductName ordering, then awaits each product's
        /// parent lookups one after another. A list of N products can therefore cost up to 2N
        /// requests beyond the first GET.
        /// </summary>
        private async void SelectAllAsync()
        {
            // Stays null on a non-success status; the method then returns before sorting.
            List<Products> objProductsCol = null;

            /* Select the Products objects */
            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(GetWebApiBaseAddress());
                HttpResponseMessage response = await client.GetAsync("ProductsApi/SelectAllAsync");
                if (response.IsSuccessStatusCode)
                {
                    string responseBody = response.Content.ReadAsStringAsync().Result;
                    // A JSON null body also leaves the list null, and the check below treats that
                    // the same as a failed status.
                    objProductsCol = JsonSerializer.Deserialize<List<Products>>(responseBody);
                }
            }

            if (objProductsCol == null)
            {
                return;
            }

            // After Sort with the ByProductName comparison, Reverse leaves the list in the
            // opposite order. For example, if the comparison puts Aniseed Syrup before Chai, Chai
            // comes first.
            objProductsCol.Sort(ProductsBase.ByProductName);
            objProductsCol.Reverse();

            foreach (Products objProducts in objProductsCol)
            {
                int productID = objProducts.ProductID;
                string productName = objProducts.ProductName;
                int? supplierID = objProducts.SupplierID;
                int? categoryID = objProducts.CategoryID;
                string quantityPerUnit = objProducts.QuantityPerUnit;
                decimal? unitPrice = objProducts.UnitPrice;
                short? unitsInStock = objProducts.UnitsInStock;
                short? unitsOnOrder = objProducts.UnitsOnOrder;
                short? reorderLevel = objProducts.ReorderLevel;
                bool discontinued = objProducts.Discontinued;

                //Fetching matching parents for SupplierID foreign key relationship
                if (objProducts.SupplierID.HasValue)
                {
                    // The guard tests the property but unwraps the local supplierID. Both hold the
                    // same value because the local was copied from the property just above.
                    Suppliers objSuppliersRelatedToSupplierID = await SuppliersBase.SelectByPrimaryKeyAsync(supplierID.Value);
                }

                //Fetching matching parents for CategoryID foreign key relationship
                if (objProducts.CategoryID.HasValue)
                {
                    // The category lookup starts only after the supplier lookup has finished,
                    // because each await completes before the next statement runs.
                    Categories objCategoriesRelatedToCategoryID = await CategoriesBase.SelectByPrimaryKeyAsync(categoryID.Value);
                }

            }
        }

        /// <summary>
        /// Sends the same GET as SelectAllAsync with the sort column as an extra path segment,
        /// giving ProductsApi/SelectAllAsync/ProductID. The list is assigned only on a success
        /// status.
        /// </summary>
        private async void SelectAllWithSortExpression()
        {
            string sortBy = "ProductID";
            List<Products> objProductsCol;

            /* Select the Products objects */
            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(GetWebApiBaseAddress());
                HttpResponseMessage response = await client.GetAsync("ProductsApi/SelectAllAsync/" + sortBy);
                if (response.IsSuccessStatusCode)
                {
                    string responseBody = response.Content.ReadAsStringAsync().Result;
                    objProductsCol = JsonSerializer.Deserialize<List<Products>>(responseBody);
                }
            }
        }

        /// <summary>
        /// Fetches product 1 at ProductsApi/SelectByPrimaryKey/1. If the status fails or the body
        /// is JSON null, the object stays null and both the field reads and the parent lookups are
        /// skipped.
        /// </summary>
        private async void SelectByPrimaryKeyAsync()
        {
            int productIDSample = 1;

            Products objProducts = null;

            /* Select the Products object */
            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(GetWebApiBaseAddress());
                HttpResponseMessage response = await client.GetAsync("ProductsApi/SelectByPrimaryKey/" + productIDSample.ToString());
                if (response.IsSuccessStatusCode)
                {
                    string responseBody = response.Content.ReadAsStringAsync().Result;
                    objProducts = JsonSerializer.Deserialize<Products>(responseBody);
                }
            }
            if (objProducts != null)
            {
                int productID = objProducts.ProductID;
                string productName = objProducts.ProductName;
                int? supplierID = objProducts.SupplierID;
                int? categoryID = objProducts.CategoryID;
                string quantityPerUnit = objProducts.QuantityPerUnit;
                decimal? unitPrice = objProducts.UnitPrice;
                short? unitsInStock = objProducts.UnitsInStock;
                short? unitsOnOrder = objProducts.UnitsOnOrder;
                short? reorderLevel = objProducts.ReorderLevel;
                bool discontinued = objProducts.Discontinued;

                //Fetching matching parents for SupplierID foreign key relationship
                if (objProducts.SupplierID.HasValue)
                {
                    // A product with no SupplierID or no CategoryID gets no request for that
                    // parent. With both set, two requests follow in sequence.
                    Suppliers objSuppliersRelatedToSupplierID = await SuppliersBase.SelectByPrimaryKeyAsync(supplierID.Value);
                }

                //Fetching matching parents for CategoryID foreign key relationship
                if (objProducts.CategoryID.HasValue)
                {
                    Categories objCategoriesRelatedToCategoryID = await CategoriesBase.SelectByPrimaryKeyAsync(categoryID.Value);
                }

            }
        }

        /// <summary>
        /// Fetches the drop-down list from its own endpoint and deserializes it into the same
        /// Products type as the full list.
        /// </summary>
        private async void SelectProductsDropDownListDataAsync()
        {
            List<Products> objProductsCol;

            /* Select the Products objects */
            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(GetWebApiBaseAddress());
                HttpResponseMessage response = await client.GetAsync("ProductsApi/SelectProductsDropDownListDataAsync");
                if (response.IsSuccessStatusCode)
                {
                    string responseBody = response.Content.ReadAsStringAsync().Result;
                    objProductsCol = JsonSerializer.Deserialize<List<Products>>(responseBody);
                }
            }
        }

        /// <summary>
        /// Builds a new product without a ProductID and passes it to InsertAsync. The returned int
        /// is kept as the new primary key.
        /// </summary>
        private async void Insert()
        {
            Products objProducts = new Products();
            objProducts.ProductName = "Chai";
            objProducts.SupplierID = 1;
            objProducts.CategoryID = 1;
            objProducts.QuantityPerUnit = "10 boxes x 20 bags";
            // The invariant culture reads "18.0000" the same whatever the current culture's
            // decimal separator.
            objProducts.UnitPrice = Convert.ToDecimal("18.0000", CultureInfo.InvariantCulture);
            // These int literals are constants that fit in short, so they convert implicitly to
            // the short? properties.
            objProducts.UnitsInStock = 39;
            objProducts.UnitsOnOrder = 0;
            objProducts.ReorderLevel = 10;
            objProducts.Discontinued = false;

            int newlyCreatedPrimaryKey = await objProducts.InsertAsync();
        }

        /// <summary>
        /// Builds a new object instead of loading one, so ProductID 1 picks the record and every
        /// other value the update carries comes from the assignments below.
        /// </summary>
        private async void UpdateAsync()
        {
            Products objProducts = new Products();
            objProducts.ProductID = 1;
            objProducts.ProductName = "Chai";
            objProducts.SupplierID = 1;
            objProducts.CategoryID = 1;
            objProducts.QuantityPerUnit = "10 boxes x 20 bags";
            // Decimal keeps the parsed scale, so this yields 18.0000 with four decimal places, the
            // same value as the insert sample.
            objProducts.UnitPrice = Convert.ToDecimal("18.0000", CultureInfo.InvariantCulture);
            objProducts.UnitsInStock = 39;
            objProducts.UnitsOnOrder = 0;
            objProducts.ReorderLevel = 10;
            objProducts.Discontinued = false;

            await objProducts.UpdateAsync();
        }

        private async void DeleteAsync()
        {
            // Deletes product 3168 through the static base-class method, with no instance needed.
            await ProductsBase.DeleteAsync(3168);
        }

        private async void DeleteMultipleAsync()
        {
            string ids = "3168, 3168";

            // Splitting "3168, 3168" gives "3168" and " 3168". int.Parse allows the leading space,
            // giving [3168, 3168] with the duplicate kept, and a non-numeric piece would throw a
            // FormatException.
            List<int> productIDList = ids.Split(",").Select(int.Parse).ToList();
            await ProductsBase.DeleteMultipleAsync(productIDList);
        }

        private async void GetRecordCountAsync()
        {
            int totalRecordCount = await ProductsBase.GetRecordCountAsync();
        }

        private async void GetRecordCountBySupplierIDAsync()
        {
            // Passes supplier ID 1 as the only argument.
            int totalRecordCount = await ProductsBase.GetRecordCountBySupplierIDAsync(1);
        }

        private async void GetRecordCountByCategoryIDAsync()
        {
            int totalRecordCount = await ProductsBase.GetRecordCountByCategoryIDAsync(1);
        }

        private async void GetRecordCountDynamicWhereAsync()
        {
            int? productID = null;
            string productName = null;
            int? supplierID = null;
            int? categoryID = null;
            string quantityPerUnit = null;
            decimal? unitPrice = null;
            short? unitsInStock = null;
            short? unitsOnOrder = null;
            short? reorderLevel = null;
            bool? discontinued = null;


            // The ten filters go in by position in the order of the product's fields, ProductID
            // through Discontinued. discontinued is bool? here, while the Discontinued property is
            // read as a plain bool elsewhere in this class.
            int totalRecordCount = await ProductsBase.GetRecordCountDynamicWhereAsync(productID,productName,supplierID,categoryID,quantityPerUnit,unitPrice,unitsInStock,unitsOnOrder,reorderLevel,discontinued);
        }

        private async void SelectSkipAndTakeAsync()
        {
            int startRetrievalFromRecordIndex = 0;
            int numberOfRecordsToRetrieve = 10;
            string sortBy = "ProductID";

            // numberOfRecordsToRetrieve is passed before startRetrievalFromRecordIndex, the
            // reverse of their declaration order, so the arguments are 10, then 0, then ProductID.
            List<Products> objProductsCol = await ProductsBase.SelectSkipAndTakeAsync(numberOfRecordsToRetrieve,startRetrievalFromRecordIndex,sortBy);
        }

        private async void SelectSkipAndTakeBySupplierIDAsync()
        {
            int startRetrievalFromRecordIndex = 0;
            int numberOfRecordsToRetrieve = 10;
            string sortBy = "ProductID";

            // Supplier ID 1 is the last argument, after the paging and sort values.
            List<Products> objProductsCol = await ProductsBase.SelectSkipAndTakeBySupplierIDAsync(numberOfRecordsToRetrieve,startRetrievalFromRecordIndex,sortBy,1);
        }

        private async void SelectSkipAndTakeByCategoryIDAsync()
        {
            int startRetrievalFromRecordIndex = 0;
            int numberOfRecordsToRetrieve = 10;
            string sortBy = "ProductID";

            // Same shape as the supplier variant, with category ID 1 as the last argument.
            List<Products> objProductsCol = await ProductsBase.SelectSkipAndTakeByCategoryIDAsync(numberOfRecordsToRetrieve,startRetrievalFromRecordIndex,sortBy,1);
        }

        private async void SelectSkipAndTakeDynamicWhereAsync()
        {
            int startRetrievalFromRecordIndex = 0;
            int numberOfRecordsToRetrieve = 10;
            string sortBy = "ProductID";

            int? productID = null;
            string productName = null;
            int? supplierID = null;
            int? categoryID = null;
            string quantityPerUnit = null;
            decimal? unitPrice = null;
            short? unitsInStock = null;
            short? unitsOnOrder = null;
            short? reorderLevel = null;
            bool? discontinued = null;


            // The paging and sort arguments follow the ten filters, again with the record count
            // before the start index.
            List<Products> objProductsCol = await ProductsBase.SelectSkipAndTakeDynamicWhereAsync(productID,productName,supplierID,categoryID,quantityPerUnit,unitPrice,unitsInStock,unitsOnOrder,reorderLevel,discontinued,numberOfRecordsToRetrieve,startRetrievalFromRecordIndex,sortBy);
        }

        private async void SelectAllDynamicWhereAsync()
        {
            int? productID = null;
            string productName = null;
            int? supplierID = null;
            int? categoryID = null;
            string quantityPerUnit = null;
            decimal? unitPrice = null;
            short? unitsInStock = null;
            short? unitsOnOrder = null;
            short? reorderLevel = null;
            bool? discontinued = null;


            List<Products> objProductsCol = await ProductsBase.SelectAllDynamicWhereAsync(productID,productName,supplierID,categoryID,quantityPerUnit,unitPrice,unitsInStock,unitsOnOrder,reorderLevel,discontinued);
        }

        private async void SelectAllDynamicWhereWithSortExpression()
        {
            int? productID = null;
            string productName = null;
            int? supplierID = null;
            int? categoryID = null;
            string quantityPerUnit = null;
            decimal? unitPrice = null;
            short? unitsInStock = null;
            short? unitsOnOrder = null;
            short? reorderLevel = null;
            bool? discontinued = null;
            string sortBy = "ProductID";

            // This overload takes sortBy as an eleventh argument after the ten filters.
            List<Products> objProductsCol = await ProductsBase.SelectAllDynamicWhereAsync(productID,productName,supplierID,categoryID,quantityPerUnit,unitPrice,unitsInStock,unitsOnOrder,reorderLevel,discontinued,sortBy);
        }
    }
}
