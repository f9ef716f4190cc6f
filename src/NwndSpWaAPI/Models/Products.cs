using System.ComponentModel.DataAnnotations;

namespace NwndSpWaAPI.Models
{
    /// <summary>
    /// A row of the Products table. The dialog edits the unit counts through the Hidden
    /// properties, which carry UnitsInStock, UnitsOnOrder and ReorderLevel.
    /// </summary>
    public class Products
    {
        public int ProductID { get; set; }

        [Required]
        public string ProductName { get; set; }

        public int? SupplierID { get; set; }

        public int? CategoryID { get; set; }

        public string QuantityPerUnit { get; set; }

        public decimal? UnitPrice { get; set; }

        public short? UnitsInStock { get; set; }

        public short? UnitsOnOrder { get; set; }

        public short? ReorderLevel { get; set; }

        public bool Discontinued { get; set; }

        [Display(Name = "UnitsInStock")]
        public short? UnitsInStockHidden { get => UnitsInStock; set => UnitsInStock = value; }

        [Display(Name = "UnitsOnOrder")]
        public short? UnitsOnOrderHidden { get => UnitsOnOrder; set => UnitsOnOrder = value; }

        [Display(Name = "ReorderLevel")]
        public short? ReorderLevelHidden { get => ReorderLevel; set => ReorderLevel = value; }
    }
}
