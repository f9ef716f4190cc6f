/*
 * Plain property bag with no logic; form binding fills it by matching posted field names to these
 * properties.
 */
namespace NwndSpWaAPI.Entities
{
    /// <summary>
    /// The product that the Products_Unbound form binds.
    /// </summary>
    public class Product
    {
        public int ProductId { get; set; }

        public string ProductName { get; set; }

        /// <summary>
        /// Nullable types here and below let blank fields bind as null.
        /// </summary>
        public int? CategoryId { get; set; }

        public decimal? UnitPrice { get; set; }

        public short? UnitsInStock { get; set; }

        public short? UnitsOnOrder { get; set; }

        public short? ReorderLevel { get; set; }
    }
}
