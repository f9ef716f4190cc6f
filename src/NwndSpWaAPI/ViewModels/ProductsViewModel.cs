namespace NwndSpWaAPI.ViewModels
{
    /// <summary>
    /// The model type of the Unbound view, which reads none of its members.
    /// </summary>
    public class ProductsViewModel
    {
    }
}
