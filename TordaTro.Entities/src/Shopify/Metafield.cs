/*
 * A namespaced key and value with a description. ValueType here cannot be System.ValueType,
 * because this file imports no System namespace.
 */
namespace TordaTro.Entities.Shopify
{
  public class Metafield
  {
    public string Description { get; set; }
    public string Key { get; set; }
    public string Namespace { get; set; }
    public string Value { get; set; }
    public ValueType ValueType { get; set; }
  }
}
