/*
 * Generic contract that pairs a PSResponseHeader with a response body of type T.
 */
namespace TordaTro.Entities.Nexpart.Interfaces {
    public interface IResponseElement<T> {
        PSResponseHeader PSResponseHeader { get; set; }

        T ResponseBody { get; set; }
    }
}
