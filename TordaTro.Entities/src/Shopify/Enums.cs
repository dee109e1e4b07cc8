/*
 * Declares five enums, and because no values are given explicitly, each enum's first member equals
 * zero.
 */
namespace TordaTro.Entities.Shopify {
    /// <summary>
    /// Inside this namespace, this name takes precedence over System.ValueType.
    /// </summary>
    public enum ValueType {
        Integer,
        String
    }

    public enum WeightUnit {
        G,
        Kg,
        Oz,
        Lb
    }

    public enum InventoryPolicy {
        Deny,
        Continue
    }

    public enum PublishedScope {
        Global,
        Web
    }

    public enum Format {
        Json,
        Xml
    }
}
