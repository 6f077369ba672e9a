/*
 * Extends IProvider with a readable and writable Message string kept alongside the value.
 */
namespace MisaRen.Common.ValueProviders.Interfaces
{
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        string Message { get; set; }
    }
}
