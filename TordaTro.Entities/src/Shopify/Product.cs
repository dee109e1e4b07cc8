/*
 * Product model that groups its text fields, its publishing state and its image and variant
 * arrays, on top of the shared id and timestamps.
 */
using System;

namespace TordaTro.Entities.Shopify
{
  public class Product : BaseShopifyModel
  {    
    public string BodyHtml { get; set; }
    public string Handle { get; set; }
    public string MetafieldsGlobalTitleTag { get; set; }
    public string MetafieldsGlobalDescriptionTag { get; set; }
    public string ProductType { get; set; }
    public string Tags { get; set; }
    public string TemplateSuffix { get; set; }
    public string Title { get; set; }
    public string Vendor { get; set; }
    public bool Published { get; set; }
    /// <summary>
    /// Nullable, so a missing publish time stays null instead of becoming DateTime.MinValue.
    /// </summary>
    public DateTime? PublishedAt { get; set; }
    public ProductImage[] Images { get; set; }
    public ProductVariant[] Variants { get; set; }
    /// <summary>
    /// PublishedScope is a value type made nullable, so an unset scope is told apart from its
    /// default value.
    /// </summary>
    public PublishedScope? PublishedScope { get; set; }
  }
}
