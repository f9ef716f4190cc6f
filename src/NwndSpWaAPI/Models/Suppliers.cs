namespace NwndSpWaAPI.Models
{
    /// <summary>
    /// A supplier as the product dialog's list shows it.
    /// </summary>
    public class Suppliers
    {
        public int SupplierID { get; set; }

        public string CompanyName { get; set; }
    }
}
