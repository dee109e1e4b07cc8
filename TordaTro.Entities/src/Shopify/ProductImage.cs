/*
 * Image tied to its product by ProductId and to any number of variants through VariantIds.
 */
namespace TordaTro.Entities.Shopify
{
  public class ProductImage : BaseShopifyModel
  {    
    public int Height { get; set; }
    public int Position { get; set; }
    public int Width { get; set; }
    public long ProductId { get; set; }
    public long[] VariantIds { get; set; }
    public string Src { get; set; }
  }
}
