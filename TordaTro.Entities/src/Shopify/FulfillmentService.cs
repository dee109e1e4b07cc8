/*
 * Plain settings model for a fulfillment service. It has no base class, so it carries no shared id
 * or timestamps, and it has no serializer attributes.
 */
namespace TordaTro.Entities.Shopify
{
  public class FulfillmentService
  {
    public int LocationId { get; set; }
    public string CallbackUrl { get; set; }
    public string Handle { get; set; }
    public string Name { get; set; }
    public string ProviderId { get; set; }
    public bool InventoryManagement { get; set; }
    public bool RequiresShippingMethod { get; set; }
    public bool TrackingSupport { get; set; }
    public Format Format { get; set; }
  }
}
