/*
 * Shows each way a client reads and writes Categories records. Several methods send a raw
 * HttpClient GET under CategoriesApi, built on the address from GetWebApiBaseAddress, and
 * deserialize the JSON body with System.Text.Json. The rest call static CategoriesBase methods or
 * instance methods on Categories. Each method builds its own sample inputs and keeps no state
 * shared with the others, so they need no call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using NwndSpWaAPI.BusinessObject;
using static NwndSpWa.Functions;
using NwndSpWaAPI.BusinessObject.Base;

namespace NwndSpWa
{
    public sealed class CategoriesExample
    {
        /// <summary>
        /// The only constructor is private, so no code outside this class can create an instance.
        /// </summary>
        private CategoriesExample() { }

        /// <summary>
        /// Fetches every category with one GET, then puts the list in reverse order. The relative
        /// path resolves against BaseAddress by URI rules, so a base address without a trailing
        /// slash would lose its last segment.
        /// </summary>
        private async void SelectAllAsync()
        {
            // Stays null when the response status is not a success; the method then returns before
            // sorting.
            List<Categories> objCategoriesCol = null;

            /* Select the Categories objects */
            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(GetWebApiBaseAddress());
                HttpResponseMessage response = await client.GetAsync("CategoriesApi/SelectAllAsync");
                if (response.IsSuccessStatusCode)
                {
                    string responseBody = response.Content.ReadAsStringAsync().Result;
                    // A body holding the JSON literal null also deserializes to null, so the check
                    // below covers that case as well as a failed status.
                    objCategoriesCol = JsonSerializer.Deserialize<List<Categories>>(responseBody);
                }
            }

            if (objCategoriesCol == null)
            {
                return;
            }

            // Sort applies the ByCategoryName comparison and Reverse flips the result. For
            // example, if the comparison puts Beverages before Condiments, the loop sees
            // Condiments first.
            objCategoriesCol.Sort(CategoriesBase.ByCategoryName);
            objCategoriesCol.Reverse();

            foreach (Categories objCategories in objCategoriesCol)
            {
                int categoryID = objCategories.CategoryID;
                string categoryName = objCategories.CategoryName;
                string description = objCategories.Description;
            }
        }

        /// <summary>
        /// Sends the same request as SelectAllAsync with the sort column added as an extra path
        /// segment, giving CategoriesApi/SelectAllAsync/CategoryID. The list is assigned only on a
        /// success status.
        /// </summary>
        private async void SelectAllWithSortExpression()
        {
            string sortBy = "CategoryID";
            List<Categories> objCategoriesCol;

            /* Select the Categories objects */
            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(GetWebApiBaseAddress());
                HttpResponseMessage response = await client.GetAsync("CategoriesApi/SelectAllAsync/" + sortBy);
                if (response.IsSuccessStatusCode)
                {
                    string responseBody = response.Content.ReadAsStringAsync().Result;
                    objCategoriesCol = JsonSerializer.Deserialize<List<Categories>>(responseBody);
                }
            }
        }

        /// <summary>
        /// Requests one category by key at CategoriesApi/SelectByPrimaryKey/1. objCategories stays
        /// null on a failed status or a JSON null body, and the guard below then skips reading its
        /// fields.
        /// </summary>
        private async void SelectByPrimaryKeyAsync()
        {
            int categoryIDSample = 1;

            Categories objCategories = null;

            /* Select the Categories object */
            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(GetWebApiBaseAddress());
                HttpResponseMessage response = await client.GetAsync("CategoriesApi/SelectByPrimaryKey/" + categoryIDSample.ToString());
                if (response.IsSuccessStatusCode)
                {
                    string responseBody = response.Content.ReadAsStringAsync().Result;
                    objCategories = JsonSerializer.Deserialize<Categories>(responseBody);
                }
            }
            if (objCategories != null)
            {
                int categoryID = objCategories.CategoryID;
                string categoryName = objCategories.CategoryName;
                string description = objCategories.Description;
            }
        }

        /// <summary>
        /// Fetches the drop-down list from its own endpoint and deserializes it into the same
        /// Categories type as the full list.
        /// </summary>
        private async void SelectCategoriesDropDownListDataAsync()
        {
            List<Categories> objCategoriesCol;

            /* Select the Categories objects */
            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(GetWebApiBaseAddress());
                HttpResponseMessage response = await client.GetAsync("CategoriesApi/SelectCategoriesDropDownListDataAsync");
                if (response.IsSuccessStatusCode)
                {
                    string responseBody = response.Content.ReadAsStringAsync().Result;
                    objCategoriesCol = JsonSerializer.Deserialize<List<Categories>>(responseBody);
                }
            }
        }

        /// <summary>
        /// Builds a new category without setting CategoryID and hands it to InsertAsync, whose int
        /// result is kept as the newly created primary key.
        /// </summary>
        private async void Insert()
        {
            Categories objCategories = new Categories();
            objCategories.CategoryName = "Beverages";
            objCategories.Description = "Soft drinks, coffees, teas, beers, and ales";

            int newlyCreatedPrimaryKey = await objCategories.InsertAsync();
        }

        /// <summary>
        /// Builds a fresh object rather than loading one, so CategoryID 1 picks the record and
        /// every other value the update carries comes from these assignments.
        /// </summary>
        private async void UpdateAsync()
        {
            Categories objCategories = new Categories();
            objCategories.CategoryID = 1;
            objCategories.CategoryName = "Beverages";
            objCategories.Description = "Soft drinks, coffees, teas, beers, and ales";

            await objCategories.UpdateAsync();
        }

        private async void DeleteAsync()
        {
            await CategoriesBase.DeleteAsync(10);
        }

        private async void DeleteMultipleAsync()
        {
            string ids = "10, 10";

            // Splitting "10, 10" on commas yields "10" and " 10". int.Parse accepts the leading
            // space, so the list is [10, 10] with the duplicate kept, while a non-numeric piece
            // would throw a FormatException.
            List<int> categoryIDList = ids.Split(",").Select(int.Parse).ToList();
            await CategoriesBase.DeleteMultipleAsync(categoryIDList);
        }

        private async void GetRecordCountAsync()
        {
            int totalRecordCount = await CategoriesBase.GetRecordCountAsync();
        }

        private async void GetRecordCountDynamicWhereAsync()
        {
            int? categoryID = null;
            string categoryName = null;

            // Filters are passed by position in field order, categoryID then categoryName, and
            // both are null in this sample.
            int totalRecordCount = await CategoriesBase.GetRecordCountDynamicWhereAsync(categoryID,categoryName);
        }

        private async void SelectSkipAndTakeAsync()
        {
            int startRetrievalFromRecordIndex = 0;
            int numberOfRecordsToRetrieve = 10;
            string sortBy = "CategoryID";

            // numberOfRecordsToRetrieve is passed before startRetrievalFromRecordIndex, the
            // reverse of their declaration order, so the arguments here are 10, then 0, then
            // CategoryID.
            List<Categories> objCategoriesCol = await CategoriesBase.SelectSkipAndTakeAsync(numberOfRecordsToRetrieve,startRetrievalFromRecordIndex,sortBy);
        }

        private async void SelectSkipAndTakeDynamicWhereAsync()
        {
            int startRetrievalFromRecordIndex = 0;
            int numberOfRecordsToRetrieve = 10;
            string sortBy = "CategoryID";

            int? categoryID = null;
            string categoryName = null;

            List<Categories> objCategoriesCol = await CategoriesBase.SelectSkipAndTakeDynamicWhereAsync(categoryID,categoryName,numberOfRecordsToRetrieve,startRetrievalFromRecordIndex,sortBy);
        }

        private async void SelectAllDynamicWhereAsync()
        {
            int? categoryID = null;
            string categoryName = null;

            List<Categories> objCategoriesCol = await CategoriesBase.SelectAllDynamicWhereAsync(categoryID,categoryName);
        }

        private async void SelectAllDynamicWhereWithSortExpression()
        {
            int? categoryID = null;
            string categoryName = null;
            string sortBy = "CategoryID";

            // This overload takes the sort column as a third argument after the two filters.
            List<Categories> objCategoriesCol = await CategoriesBase.SelectAllDynamicWhereAsync(categoryID,categoryName,sortBy);
        }
    }
}
