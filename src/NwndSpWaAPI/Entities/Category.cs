namespace NwndSpWaAPI.Entities
{
    /// <summary>
    /// A category as the Products_Unbound form's list shows it.
    /// </summary>
    public class Category
    {
        public int CategoryId { get; set; }

        public string CategoryName { get; set; }
    }
}
