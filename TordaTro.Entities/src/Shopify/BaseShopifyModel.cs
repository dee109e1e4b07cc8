/*
 * Shared id and creation and update timestamps, inherited by the product, image and variant
 * models.
 */
using System;

namespace TordaTro.Entities.Shopify
{
  public class BaseShopifyModel
  {
    public long Id { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }
  }
}
