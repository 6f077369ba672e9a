/*
 * Asynchronous form of IProvider: Provide returns a Task that completes with a T.
 */
using System.Threading.Tasks;

namespace MisaRen.Common.ValueProviders.Interfaces
{
    public interface IProviderAsync<T>
    {
        Task<T> Provide();
    }
}
