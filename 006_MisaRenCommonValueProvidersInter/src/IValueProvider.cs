/*
 * Contracts that compute a TValue from one, two or three typed inputs; the three interfaces differ
 * only in how many arguments Provide takes.
 */
namespace MisaRen.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<T, TValue>
    {
        TValue Provide(T item);
    }

    public interface IValueProvider<T, Y, TValue>
    {
        TValue Provide(T tItem, Y yItem);
    }

    public interface IValueProvider<T, Y, X, TValue>
    {
        TValue Provide(T tItem, Y yItem, X xItem);
    }
}
