/*
 * One variant of a product, linked back by ProductId and to an image by ImageId, with its pricing,
 * weight and inventory settings.
 */
namespace TordaTro.Entities.Shopify
{
  public class ProductVariant : BaseShopifyModel
  {
    public long ImageId { get; set; }
    public long InventoryItemId { get; set; }
    public long ProductId { get; set; }
    public int Position { get; set; }
    public bool RequiresShipping { get; set; }
    public bool Taxable { get; set; }
    /// <summary>
    /// Prices use decimal, so currency amounts stay exact. CompareAtPrice is not nullable, so an
    /// absent value reads as 0.
    /// </summary>
    public decimal CompareAtPrice { get; set; }
    public decimal Price { get; set; }
    public double Grams { get; set; }
    public double Weight { get; set; }
    public string Barcode { get; set; }
    public string Sku { get; set; }
    public string Title { get; set; }
    /// <summary>
    /// A string holding the service's name or handle, not the FulfillmentService class from this
    /// namespace.
    /// </summary>
    public string FulfillmentService { get; set; }
    public string InventoryManagement { get; set; }
    public Metafield[] Metafields { get; set; }
    public string InventoryPolicy { get; set; }
    public string WeightUnit { get; set; }    
  }
}
