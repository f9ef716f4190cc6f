namespace NwndSpWaAPI.Models
{
    /// <summary>
    /// A category as the product dialog's list shows it.
    /// </summary>
    public class Categories
    {
        public int CategoryID { get; set; }

        public string CategoryName { get; set; }
    }
}
